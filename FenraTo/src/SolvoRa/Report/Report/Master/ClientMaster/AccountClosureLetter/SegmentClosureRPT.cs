/*
 * Builds one closure letter per data row as a DevExpress report. When the report needs data,
 * OnDataSourceDemanded sets the logo and reads a DataTable named ModSegmentClosure from an XML
 * file that ResolveDownloadFile confines to the download folder. The address and purpose cells
 * bind to that table's columns. Before each detail band prints, rtLetterBody_BeforePrint builds
 * the letter's HTML from the current row's dates and the lcSpecialMsg and gpVal parameters.
 * InitializeComponent must run first, because both handlers use the controls and parameters it
 * creates.
 */
using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Drawing;
using DevExpress.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using BLL;
using ExtensionMethods;
namespace SolvoRa.Report.Report.Master.ClientMaster.AccountClosureLetter {
public class SegmentClosureRPT : ReportBase {
	private DetailBand detailBand;
	private TopMarginBand topMarginBand;
	private BottomMarginBand bottomMarginBand;
	private XRLabel lblSalutation;
	private XRLabel lblEnclosure;
	private XRRichText rtLetterBody;
	private Parameter pXmlFilePath;
	private Parameter pPeriodEndDate;
	private Parameter gpVal;
	private GroupHeaderBand groupHeaderBand;
	private XRTable tblPurpose;
	private XRTableRow rowPurpose;
	private XRTableCell cellPurposeDesc;
	private XRLabel lblPage;
	private XRLabel lblHidden;
	internal XRPageInfo pageInfoHeaderPage;
	internal XRLabel lblHeaderLeft;
	internal XRLabel lblHeaderMiddle;
	internal XRPageInfo pageInfoHeaderDate;
	internal XRLabel lblHeaderRight;
	internal XRPageInfo pageInfoRunning;
	private XRTable tblAddress;
	private XRTableRow rowContactName;
	private XRTableCell cellContactName;
	private XRTableCell cellContactNameSpacer;
	private XRTableRow rowAddress1;
	private XRTableCell cellAddress1;
	private XRTableRow rowAddress2;
	private XRTableCell cellAddress2;
	private XRTableRow rowStateZipCountry;
	private XRTableCell cellState;
	private XRTableCell cellZipCode;
	private XRTableCell cellCountry;
	private XRTableRow rowCity;
	private XRTableCell cellCity;
	internal XRPageInfo pageInfoPageOf;
	private XRLine lineHeader;
	private PageFooterBand pageFooterBand;
	private XRLine lineFooter;
	public Parameter lcSpecialMsg;
	internal XRPictureBox picLogo;
	private XRControlStyle controlStyle1;
	private XRControlStyle controlStyle2;
	private XRControlStyle controlStyle3;
	private XRControlStyle controlStyle4;
	private XRControlStyle controlStyle5;
	private XRControlStyle controlStyle6;
	private XRControlStyle controlStyle7;
	private XRControlStyle controlStyle8;
	private XRControlStyle controlStyle9;
	private XRControlStyle controlStyle10;
	List<Model.ModSegmentClosure> closureList = null;
	private IContainer components = null;
	public SegmentClosureRPT() {
		InitializeComponent();
		// OnDataSourceDemanded reads CurrentUser.FirmNumber, so the user has to be set here,
		// before any data request.
		CurrentUser = FenraTo.Web.AppUser.GetUserObj();
		// No parameter prompt is shown, so the caller must set pXmlFilePath, lcSpecialMsg and
		// gpVal before the report asks for data.
		RequestParameters = false;
		DataSourceDemanded += new System.EventHandler<System.EventArgs>(OnDataSourceDemanded);
	}
	/// <summary>
	/// Builds the data source each time the report asks for one: sets the firm logo, then loads the
	/// XML file named by pXmlFilePath.
	/// </summary>
	private void OnDataSourceDemanded(object sender, System.EventArgs e) {
		string clientLogo = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
		// An empty or blank logo URL leaves the picture box without an image rather than failing.
		if (!string.IsNullOrWhiteSpace(clientLogo))
			picLogo.ImageUrl = clientLogo;
		// This replaces the designer's Squeeze mode, so the logo is stretched to fill its 68.9 by
		// 62.1 box whatever its aspect ratio.
		picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
		var dt = new DataTable();
		// A null pXmlFilePath value passes null as the file name, so the path resolves to the
		// download folder itself.
		System.Data.XmlReadMode xmlMode = dt.ReadXml(ResolveDownloadFile(bllBase.getDownloadPath(""), (Parameters["pXmlFilePath"].Value)?.ToString()));
		// The name has to be ModSegmentClosure, because every cell binding uses paths such as
		// "ModSegmentClosure.ContactName". With any other name those cells print empty.
		dt.TableName = "ModSegmentClosure";
		DataSource = dt;
	}

	/// <summary>
	/// Resolves a file name against the download folder and rejects any result outside it, so a
	/// name holding ".." or an absolute path throws ArgumentException instead of reading another
	/// file.
	/// </summary>
	private static string ResolveDownloadFile(string basePath, string fileName) {
		// The name is joined to basePath as plain text, so basePath needs a trailing separator for
		// a bare name to land inside it. For example, "D:\dl\" plus "a.xml" gives "D:\dl\a.xml",
		// while "D:\dl\" plus "..\a.xml" normalizes to "D:\a.xml" and fails the check below.
		string fullPath = Path.GetFullPath(basePath + fileName);
		// Appending "_" before taking the directory name yields the folder itself whether or not
		// basePath ends with a separator, e.g. "D:\dl\" and "D:\dl" both give "D:\dl".
		string root = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"));
		// Without the trailing separator, a sibling such as "D:\dl2\x.xml" would pass the prefix
		// test against "D:\dl".
		if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			root += Path.DirectorySeparatorChar;
		// The comparison ignores case because Windows paths are case-insensitive.
		if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
			throw new ArgumentException("The data file must be located in the download folder.", nameof(fileName));
		// The returned path is absolute and normalized, with any ".." segments already removed.
		return fullPath;
	}

	/// <summary>
	/// Rebuilds the letter body for each detail row from that row's billing dates and the
	/// lcSpecialMsg and gpVal parameter values.
	/// </summary>
	private void rtLetterBody_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
		string str = string.Empty;
		var billingFromDate = new DevExpress.XtraReports.UI.XRLabel();
		var billingToDate = new DevExpress.XtraReports.UI.XRLabel();

		// Convert.ToString gives an empty string for a null or DBNull value, so a missing date
		// leaves a blank in the sentence rather than throwing.
		var fromDt = Convert.ToString(GetCurrentColumnValue("BillingFromDate"));
		// The closing date of the billing range is the letter's creation date, not a separate end
		// date column.
		var toDt = Convert.ToString(GetCurrentColumnValue("LetterCreateDate"));

		billingFromDate.Text = fromDt;
		billingToDate.Text = toDt;

		// The body is one HTML string that the rich text control renders. Its spacing comes from
		// the p and br tags, not from the control's layout.
		str += "<p>​​​​​​​​Thank you for choosing ​​​​​​​​YYYYYYYYYYY (the “Firm”)​​​​​​​​ as your ​​​​​​​​ZZZZZ ​​​​​​​​CCCCCCCCC. The attorneys and the support staff who work on your file ​​​​​​​​";
		str += "(who are referred to as “Firm personnel”) stand ready to ​​​​​​​​ZZZZZ ​​​​​​​​CCCCCCCCC. Please let us know if you have any questions about your ​​​​​​​​ZZZZZ ​​​​​​​​CCCCCC.</p>";
		str += "<br /> ​​​​​​​​It has been a pleasure to serve your needs.Please direct any inquiries concerning billings for services rendered between ​​​​​​​​";
		str += billingFromDate.Text;
		str += "​​​​​​​​ through ​​​​​​​​";
		str += billingToDate.Text;
		str += "​​​​​​​​, to the firm’s Billing department at ​​​​​​​​" + lcSpecialMsg.Value + "​​​​​​​​";
		str += ".<p>​​​​​​​​We appreciate your business and look forward to serving you in the future.​​​​​​​</p>";

		str += "<br />​​​​​​ <br />​​​​​​ <br />​​​​​​​​Very truly yours,";
		// The run of line breaks leaves vertical space for a signature above the closing name
		// taken from gpVal.
		str += "<br />​​​​​​ <br />​​​​​​ <br />​​​​​​ <br />​​​​​​ <br />​​​​​​​​<br />​​​​​​ <br />​​​​​​ <p>​​​​​​​​" + gpVal.Value + "​​​​​​​​</p>";

		// Starts every letter after the first on a new page, so the first letter does not leave a
		// blank page.
		this.detailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
		(rtLetterBody).Html = str;
	}

	/// <summary>
	/// The handler runs once per detail row, so each letter gets its own dates while the two
	/// parameter values stay the same for every letter.
	/// </summary>
	protected override void Dispose(bool disposing) {
		// Only the components container is released here. The report controls are left to
		// base.Dispose.
		if(disposing && components != null) {
			components.Dispose();
		}
		// The base call runs even when disposing is false, so the base class still gets its own
		// cleanup path.
		base.Dispose(disposing);
	}
	#region Designer generated code
	///<exclude/>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentClosureRPT));
		this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
		this.tblAddress = new DevExpress.XtraReports.UI.XRTable();
		this.rowContactName = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellContactName = new DevExpress.XtraReports.UI.XRTableCell();
		this.cellContactNameSpacer = new DevExpress.XtraReports.UI.XRTableCell();
		this.rowAddress1 = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellAddress1 = new DevExpress.XtraReports.UI.XRTableCell();
		this.rowAddress2 = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellAddress2 = new DevExpress.XtraReports.UI.XRTableCell();
		this.rowCity = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellCity = new DevExpress.XtraReports.UI.XRTableCell();
		this.rowStateZipCountry = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellState = new DevExpress.XtraReports.UI.XRTableCell();
		this.cellZipCode = new DevExpress.XtraReports.UI.XRTableCell();
		this.cellCountry = new DevExpress.XtraReports.UI.XRTableCell();
		this.rtLetterBody = new DevExpress.XtraReports.UI.XRRichText();
		this.lblEnclosure = new DevExpress.XtraReports.UI.XRLabel();
		this.lblSalutation = new DevExpress.XtraReports.UI.XRLabel();
		this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
		this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
		this.pXmlFilePath = new DevExpress.XtraReports.Parameters.Parameter();
		this.pPeriodEndDate = new DevExpress.XtraReports.Parameters.Parameter();
		this.gpVal = new DevExpress.XtraReports.Parameters.Parameter();
		this.groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
		this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
		this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
		this.pageInfoPageOf = new DevExpress.XtraReports.UI.XRPageInfo();
		this.pageInfoHeaderPage = new DevExpress.XtraReports.UI.XRPageInfo();
		this.lblHeaderLeft = new DevExpress.XtraReports.UI.XRLabel();
		this.lblHeaderMiddle = new DevExpress.XtraReports.UI.XRLabel();
		this.pageInfoHeaderDate = new DevExpress.XtraReports.UI.XRPageInfo();
		this.lblHeaderRight = new DevExpress.XtraReports.UI.XRLabel();
		this.pageInfoRunning = new DevExpress.XtraReports.UI.XRPageInfo();
		this.tblPurpose = new DevExpress.XtraReports.UI.XRTable();
		this.rowPurpose = new DevExpress.XtraReports.UI.XRTableRow();
		this.cellPurposeDesc = new DevExpress.XtraReports.UI.XRTableCell();
		this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
		this.lblHidden = new DevExpress.XtraReports.UI.XRLabel();
		this.lcSpecialMsg = new DevExpress.XtraReports.Parameters.Parameter();
		this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
		this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
		this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
		this.controlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
		((System.ComponentModel.ISupportInitialize)(this.tblAddress)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.rtLetterBody)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tblPurpose)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// detailBand
		// 
		this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblAddress,
            this.rtLetterBody,
            this.lblEnclosure,
            this.lblSalutation});
		this.detailBand.HeightF = 531.9584F;
		this.detailBand.Name = "c84c2de18c434843e8e4fbb88f71ce638";
		this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
		// 
		// tblAddress
		// 
		this.tblAddress.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.tblAddress.LocationFloat = new DevExpress.Utils.PointFloat(30.16667F, 41.79166F);
		this.tblAddress.Name = "c9b9990379486f664417555c579d1e665";
		this.tblAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowContactName,
            this.rowAddress1,
            this.rowAddress2,
            this.rowCity,
            this.rowStateZipCountry});
		this.tblAddress.SizeF = new System.Drawing.SizeF(436.4584F, 125F);
		this.tblAddress.StylePriority.UseFont = false;
		// 
		// rowContactName
		// 
		this.rowContactName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellContactName,
            this.cellContactNameSpacer});
		this.rowContactName.Name = "c6c87a5044bb32bdd58260c6426f7687b";
		this.rowContactName.Weight = 1D;
		// 
		// cellContactName
		// 
		this.cellContactName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactName")});
		this.cellContactName.Name = "c54e8a49681366d252b6e1aeb11406360";
		this.cellContactName.Weight = 2.986873507231817D;
		// 
		// cellContactNameSpacer
		// 
		this.cellContactNameSpacer.Name = "c77c54fc84d93abe45d72783b75446a23";
		this.cellContactNameSpacer.Weight = 0.013126492768182974D;
		// 
		// rowAddress1
		// 
		this.rowAddress1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress1});
		this.rowAddress1.Name = "c561ad99b226bb698947af92853b5d1da";
		this.rowAddress1.Weight = 1D;
		// 
		// cellAddress1
		// 
		this.cellAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactAddress1")});
		this.cellAddress1.Name = "c1752d3aa9ebbf422f647f68967834c6f";
		this.cellAddress1.Weight = 3D;
		// 
		// rowAddress2
		// 
		this.rowAddress2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress2});
		this.rowAddress2.Name = "cd47668a19500f6ecb020910f5a2dc140";
		this.rowAddress2.Weight = 1D;
		// 
		// cellAddress2
		// 
		this.cellAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactAddress2")});
		this.cellAddress2.Name = "c45d89d9c1904d7f8d28521497d2a27b9";
		this.cellAddress2.Weight = 3D;
		// 
		// rowCity
		// 
		this.rowCity.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCity});
		this.rowCity.Name = "c81676c1b6d4bf2a2b339c4ec1eb41b6a";
		this.rowCity.Weight = 1D;
		// 
		// cellCity
		// 
		this.cellCity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactCity")});
		this.cellCity.Name = "ca1e3cd3e6dcc8696a1c8e14831828a90";
		this.cellCity.Weight = 3D;
		// 
		// rowStateZipCountry
		// 
		this.rowStateZipCountry.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellState,
            this.cellZipCode,
            this.cellCountry});
		this.rowStateZipCountry.Name = "cbd14d2aee9826d5bd6000d82739c72d5";
		this.rowStateZipCountry.Weight = 1D;
		// 
		// cellState
		// 
		this.cellState.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactState")});
		this.cellState.Name = "c971a4be660735135447e2e108f78c90f";
		this.cellState.Weight = 0.5493536291618758D;
		// 
		// cellZipCode
		// 
		this.cellZipCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactZipCode")});
		this.cellZipCode.Name = "c4af8c8bf139b0b8074b07d2b841ccb74";
		this.cellZipCode.Weight = 0.5243456999349442D;
		// 
		// cellCountry
		// 
		this.cellCountry.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.ContactCountry")});
		this.cellCountry.Name = "c10108bb120c6d1e8fa0c3b6ba769f962";
		this.cellCountry.Weight = 1.92630067090318D;
		// 
		// rtLetterBody
		// 
		this.rtLetterBody.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 11.25F);
		this.rtLetterBody.LocationFloat = new DevExpress.Utils.PointFloat(25.16667F, 204.0001F);
		this.rtLetterBody.Name = "c1a71d1fd71f3ec109047805b442517f8";
		this.rtLetterBody.SerializableRtfString = resources.GetString("c1a71d1fd71f3ec109047805b442517f8.SerializableRtfString");
		this.rtLetterBody.SizeF = new System.Drawing.SizeF(777.8333F, 308.5833F);
		this.rtLetterBody.StylePriority.UseFont = false;
		this.rtLetterBody.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.rtLetterBody_BeforePrint);
		// 
		// lblEnclosure
		// 
		this.lblEnclosure.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblEnclosure.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 171F);
		this.lblEnclosure.Name = "c2b7e40d38fa3e3da0cf9a74c916d2d85";
		this.lblEnclosure.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblEnclosure.SizeF = new System.Drawing.SizeF(217.2917F, 18.66667F);
		this.lblEnclosure.StylePriority.UseFont = false;
		this.lblEnclosure.Text = "Enclosure";
		// 
		// lblSalutation
		// 
		this.lblSalutation.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblSalutation.LocationFloat = new DevExpress.Utils.PointFloat(30.16667F, 20F);
		this.lblSalutation.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
		this.lblSalutation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblSalutation.SizeF = new System.Drawing.SizeF(69.375F, 18.66668F);
		this.lblSalutation.StylePriority.UseFont = false;
		this.lblSalutation.Text = "Dear valued";
		// 
		// topMarginBand
		// 
		this.topMarginBand.HeightF = 0F;
		this.topMarginBand.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
		this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
		// 
		// bottomMarginBand
		// 
		this.bottomMarginBand.HeightF = 0F;
		this.bottomMarginBand.Name = "c7f4a597312cd0a66fba213b67bf8af57";
		this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
		// 
		// pXmlFilePath
		// 
		this.pXmlFilePath.Name = "pXmlFilePath";
		this.pXmlFilePath.Visible = false;
		// 
		// pPeriodEndDate
		// 
		this.pPeriodEndDate.Name = "pPeriodEndDate";
		this.pPeriodEndDate.Visible = false;
		// 
		// gpVal
		// 
		this.gpVal.Name = "gpVal";
		this.gpVal.Visible = false;
		// 
		// groupHeaderBand
		// 
		this.groupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picLogo,
            this.lineHeader,
            this.pageInfoPageOf,
            this.pageInfoHeaderPage,
            this.lblHeaderLeft,
            this.lblHeaderMiddle,
            this.pageInfoHeaderDate,
            this.lblHeaderRight,
            this.pageInfoRunning,
            this.tblPurpose,
            this.lblPage,
            this.lblHidden});
		this.groupHeaderBand.HeightF = 105.2083F;
		this.groupHeaderBand.Name = "c70e3c0dfabdcb91712cc1ccd53c6eb04";
		this.groupHeaderBand.RepeatEveryPage = true;
		// 
		// picLogo
		// 
		this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
		this.picLogo.Name = "c8d880851beb67da0973c654eea7491b7";
		this.picLogo.SizeF = new System.Drawing.SizeF(68.87506F, 62.08334F);
		this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
		// 
		// lineHeader
		// 
		this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.91665F);
		this.lineHeader.Name = "c30cfffdf05cc18471d2a2f23cec9a0d9";
		this.lineHeader.SizeF = new System.Drawing.SizeF(813.0001F, 5.083338F);
		// 
		// pageInfoPageOf
		// 
		this.pageInfoPageOf.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.pageInfoPageOf.Format = "Page {0} of";
		this.pageInfoPageOf.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
		this.pageInfoPageOf.Name = "c4605937b7285b350d525e2b6ac7600d8";
		this.pageInfoPageOf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.pageInfoPageOf.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
		this.pageInfoPageOf.SizeF = new System.Drawing.SizeF(76.795F, 23F);
		this.pageInfoPageOf.StyleName = "cd9406f921e9338b912b95b9e5de7c7f7";
		this.pageInfoPageOf.StylePriority.UseFont = false;
		this.pageInfoPageOf.StylePriority.UseTextAlignment = false;
		this.pageInfoPageOf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
		// 
		// pageInfoHeaderPage
		// 
		this.pageInfoHeaderPage.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.pageInfoHeaderPage.Format = "Page {0} of";
		this.pageInfoHeaderPage.LocationFloat = new DevExpress.Utils.PointFloat(99.96165F, 6.166681F);
		this.pageInfoHeaderPage.Name = "cfaa233f3ce2db33990e620cafd6dc7cb";
		this.pageInfoHeaderPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.pageInfoHeaderPage.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
		this.pageInfoHeaderPage.SizeF = new System.Drawing.SizeF(72.56253F, 19.66666F);
		this.pageInfoHeaderPage.StylePriority.UseFont = false;
		// 
		// lblHeaderLeft
		// 
		this.lblHeaderLeft.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblHeaderLeft.ForeColor = System.Drawing.Color.Black;
		this.lblHeaderLeft.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 6.166665F);
		this.lblHeaderLeft.Name = "c086884d2e01c914e7f0749f5624330cd";
		this.lblHeaderLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblHeaderLeft.SizeF = new System.Drawing.SizeF(73.375F, 19.66666F);
		this.lblHeaderLeft.StylePriority.UseFont = false;
		this.lblHeaderLeft.StylePriority.UseForeColor = false;
		this.lblHeaderLeft.StylePriority.UseTextAlignment = false;
		this.lblHeaderLeft.Text = "XRLabel6";
		this.lblHeaderLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
		// 
		// lblHeaderMiddle
		// 
		this.lblHeaderMiddle.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblHeaderMiddle.ForeColor = System.Drawing.Color.Black;
		this.lblHeaderMiddle.LocationFloat = new DevExpress.Utils.PointFloat(350.4253F, 6.166664F);
		this.lblHeaderMiddle.Name = "c3aa62cef6bb95f04d9421deeb1e33a2f";
		this.lblHeaderMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblHeaderMiddle.SizeF = new System.Drawing.SizeF(70.41663F, 19.66666F);
		this.lblHeaderMiddle.StylePriority.UseFont = false;
		this.lblHeaderMiddle.StylePriority.UseForeColor = false;
		this.lblHeaderMiddle.StylePriority.UseTextAlignment = false;
		this.lblHeaderMiddle.Text = "XRLabel8";
		this.lblHeaderMiddle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
		// 
		// pageInfoHeaderDate
		// 
		this.pageInfoHeaderDate.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.pageInfoHeaderDate.Format = "{0:D}";
		this.pageInfoHeaderDate.LocationFloat = new DevExpress.Utils.PointFloat(420.8419F, 6.166664F);
		this.pageInfoHeaderDate.Name = "cf685f46a373f9b4097633d3abef889a1";
		this.pageInfoHeaderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.pageInfoHeaderDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
		this.pageInfoHeaderDate.SizeF = new System.Drawing.SizeF(57.50003F, 19.66666F);
		this.pageInfoHeaderDate.StylePriority.UseFont = false;
		// 
		// lblHeaderRight
		// 
		this.lblHeaderRight.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblHeaderRight.ForeColor = System.Drawing.Color.Black;
		this.lblHeaderRight.LocationFloat = new DevExpress.Utils.PointFloat(692.7997F, 6.166681F);
		this.lblHeaderRight.Name = "c6f1db9144c1d00f25cf36fd369ae7e92";
		this.lblHeaderRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblHeaderRight.SizeF = new System.Drawing.SizeF(62.25F, 19.66666F);
		this.lblHeaderRight.StylePriority.UseFont = false;
		this.lblHeaderRight.StylePriority.UseForeColor = false;
		this.lblHeaderRight.StylePriority.UseTextAlignment = false;
		this.lblHeaderRight.Text = "XRLabel1";
		this.lblHeaderRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
		// 
		// pageInfoRunning
		// 
		this.pageInfoRunning.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.pageInfoRunning.LocationFloat = new DevExpress.Utils.PointFloat(755.0497F, 6.166681F);
		this.pageInfoRunning.Name = "ccc0f83c6646c7bf038123a4004ec92d4";
		this.pageInfoRunning.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.pageInfoRunning.RunningBand = this.groupHeaderBand;
		this.pageInfoRunning.SizeF = new System.Drawing.SizeF(36.49188F, 19.66666F);
		this.pageInfoRunning.StylePriority.UseFont = false;
		// 
		// tblPurpose
		// 
		this.tblPurpose.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.tblPurpose.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 37.99999F);
		this.tblPurpose.Name = "caec5721492dbc6fc725421799a431a60";
		this.tblPurpose.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPurpose});
		this.tblPurpose.SizeF = new System.Drawing.SizeF(494.3958F, 25F);
		this.tblPurpose.StylePriority.UseFont = false;
		// 
		// rowPurpose
		// 
		this.rowPurpose.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPurposeDesc});
		this.rowPurpose.Name = "cb8a35686b0bae15b529a4fce04c31c32";
		this.rowPurpose.Weight = 1D;
		// 
		// cellPurposeDesc
		// 
		this.cellPurposeDesc.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.cellPurposeDesc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ModSegmentClosure.PurposeDesc")});
		this.cellPurposeDesc.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 12F);
		this.cellPurposeDesc.ForeColor = System.Drawing.Color.Orchid;
		this.cellPurposeDesc.Name = "c17f5b97b41123cf2a7ab769f8e14c8fa";
		this.cellPurposeDesc.StyleName = "cd9406f921e9338b912b95b9e5de7c7f7";
		this.cellPurposeDesc.StylePriority.UseBorders = false;
		this.cellPurposeDesc.StylePriority.UseFont = false;
		this.cellPurposeDesc.StylePriority.UseTextAlignment = false;
		this.cellPurposeDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
		this.cellPurposeDesc.Weight = 3D;
		// 
		// lblPage
		// 
		this.lblPage.Font = new DevExpress.Drawing.DXFont(System.Drawing.SystemFonts.DefaultFont.Name, 9.75F);
		this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
		this.lblPage.Name = "c67f9a35c06b5809d52d7fc3e67eca2db";
		this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblPage.SizeF = new System.Drawing.SizeF(61.5625F, 23F);
		this.lblPage.StyleName = "cd9406f921e9338b912b95b9e5de7c7f7";
		this.lblPage.StylePriority.UseFont = false;
		this.lblPage.StylePriority.UseTextAlignment = false;
		this.lblPage.Text = "PAGE";
		this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
		// 
		// lblHidden
		// 
		this.lblHidden.Font = new DevExpress.Drawing.DXFont("Assistant", 11.25F);
		this.lblHidden.LocationFloat = new DevExpress.Utils.PointFloat(241.3783F, 67.00001F);
		this.lblHidden.Name = "cab442e6e564ff7ef623ef715a712d799";
		this.lblHidden.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lblHidden.SizeF = new System.Drawing.SizeF(110.4167F, 23F);
		this.lblHidden.StyleName = "cd9406f921e9338b912b95b9e5de7c7f7";
		this.lblHidden.StylePriority.UseFont = false;
		this.lblHidden.Visible = false;
		// 
		// lcSpecialMsg
		// 
		this.lcSpecialMsg.Name = "lcSpecialMsg";
		this.lcSpecialMsg.Visible = false;
		// 
		// pageFooterBand
		// 
		this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
		this.pageFooterBand.HeightF = 4.833334F;
		this.pageFooterBand.Name = "c1fff1a7838280e1fbe1d5b0724b7d4e8";
		// 
		// lineFooter
		// 
		this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.lineFooter.Name = "c8e626c8b8375c1642681fbb05d3290ca";
		this.lineFooter.SizeF = new System.Drawing.SizeF(813.0001F, 4.833334F);
		// 
		// controlStyle1
		// 
		this.controlStyle1.ForeColor = System.Drawing.Color.DarkBlue;
		this.controlStyle1.Name = "cd9406f921e9338b912b95b9e5de7c7f7";
		// 
		// controlStyle2
		// 
		this.controlStyle2.BackColor = System.Drawing.Color.White;
		this.controlStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
		this.controlStyle2.Name = "cf360947eceb5b63721f9c92f535d1b67";
		// 
		// controlStyle3
		// 
		this.controlStyle3.BackColor = System.Drawing.Color.White;
		this.controlStyle3.ForeColor = System.Drawing.Color.Black;
		this.controlStyle3.Name = "c810c38b99f038c1539506a80dec83e7c";
		// 
		// controlStyle4
		// 
		this.controlStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
		this.controlStyle4.ForeColor = System.Drawing.Color.White;
		this.controlStyle4.Name = "c413098bacee4a99d70dfba85f8e55e11";
		// 
		// controlStyle5
		// 
		this.controlStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
		this.controlStyle5.ForeColor = System.Drawing.Color.Black;
		this.controlStyle5.Name = "c947e16612e2b748b05570da1bd14a055";
		// 
		// controlStyle6
		// 
		this.controlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
		this.controlStyle6.ForeColor = System.Drawing.Color.White;
		this.controlStyle6.Name = "c65c9aa97eccbb5b46b29808f32feddfd";
		// 
		// controlStyle7
		// 
		this.controlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
		this.controlStyle7.ForeColor = System.Drawing.Color.White;
		this.controlStyle7.Name = "c86ab30789aa3e4267e670f97a9ee0fdc";
		// 
		// controlStyle8
		// 
		this.controlStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
		this.controlStyle8.ForeColor = System.Drawing.Color.White;
		this.controlStyle8.Name = "c36479d5f43bf686684036ba4ec6d05db";
		// 
		// controlStyle9
		// 
		this.controlStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
		this.controlStyle9.ForeColor = System.Drawing.Color.Black;
		this.controlStyle9.Name = "c070cb889e7e7e5e5781500e3df487065";
		// 
		// controlStyle10
		// 
		this.controlStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
		this.controlStyle10.ForeColor = System.Drawing.Color.Black;
		this.controlStyle10.Name = "c7575aa232a009155021cc92e175f851b";
		// 
		// SegmentClosureRPT
		// 
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.groupHeaderBand,
            this.pageFooterBand});
		this.Margins = new DevExpress.Drawing.DXMargins(0, 14, 0, 0);
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
		this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pXmlFilePath,
            this.pPeriodEndDate,
            this.gpVal,
            this.lcSpecialMsg});
		this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.controlStyle1,
            this.controlStyle2,
            this.controlStyle3,
            this.controlStyle4,
            this.controlStyle5,
            this.controlStyle6,
            this.controlStyle7,
            this.controlStyle8,
            this.controlStyle9,
            this.controlStyle10});
		this.Version = "22.2";
		this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
		((System.ComponentModel.ISupportInitialize)(this.tblAddress)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.rtLetterBody)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tblPurpose)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}
	#endregion
}
}
