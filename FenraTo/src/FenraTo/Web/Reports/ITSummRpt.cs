/*
 * Prints an A4 list of records read from an XML file, one table row per record, under a page
 * header with a title, captions and a logo. The constructor lays out the bands, shows or hides the
 * run date and time from the current user's flags, and hooks DataSourceDemanded. When the report
 * asks for data, that handler sets the logo and loads the file named by the hidden FileName
 * parameter into a table called ReportData, which every detail binding reads. For each row, the
 * second cell's BeforePrint replaces its bound text with a line joined from five columns.
 */
#region

using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using ExtensionMethods;
using SolvoRa.Report;

#endregion

namespace FenraTo.Web.Reports
{
	public class ITSummRpt : ReportBase
	{
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRLabel xrLabel19;
		private XRPageInfo celTimeRan;
		private XRLabel celbFinder;
		private XRLabel celAssetClass;
		private XRLabel celOnLabel;
		private XRPageInfo celDateRan;
		private XRLabel celDated;
		private XRPageInfo celPageNumber;
		private XRLabel celRunBy;
		private GroupHeaderBand GroupHeader2;
		private GroupFooterBand GroupFooter2;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell celTechNameLink;
		private XRTableCell celInvNumberLink;
		private DevExpress.XtraReports.Parameters.Parameter cReportTitle;
		private DevExpress.XtraReports.Parameters.Parameter cnsCaption1;
		private DevExpress.XtraReports.Parameters.Parameter cnsCaption2;
		private DevExpress.XtraReports.Parameters.Parameter cnsCaption3;
		private DevExpress.XtraReports.Parameters.Parameter FileName;
		private PageHeaderBand PageHeader;
		private DevExpress.XtraReports.Parameters.Parameter cReportTitle2;
		private XRLine xrLine1;
		private XRTableCell celComputerNameLink;
		private XRTableCell celSerialLink;
		internal XRLabel xrLabel3;
		internal XRLabel xrLabel8;
		internal XRLabel xrLabel34;
		internal XRLabel xrLabel38;
		private XRLabel celOWNER;
		private XRLabel celTPDESC;
		private XRLabel celSERIAL;
		private XRLabel celORIGPRICE;
		private XRLabel celTCSD;
		private XRTableCell celManufacturerLink;
		private XRLine xrLine3;
		internal XRLabel xrLabel2;
		private XRPictureBox celLogo;
		private XRLabel celBuilding;
		private DevExpress.XtraReports.Parameters.Parameter cnsCaption4;
		private XRLabel xrLabel5;

		private XRControlStyle stySubHeader;
		private XRControlStyle sty_Header;
		private XRControlStyle styGroupHeader;
		private XRControlStyle stySubFooter;
		private XRControlStyle styGroupFooter;
		private XRControlStyle styGroupFooterTop;
		private XRControlStyle cellHeader;
		private XRControlStyle Cell;
		private XRControlStyle EvenStyle;
		private XRControlStyle OddStyle;

		private System.ComponentModel.IContainer components = null;

		public ITSummRpt()
		{
			InitializeComponent();
			// Runs before CurrentUser is assigned below, so it depends on ReportBase already
			// supplying CurrentUser.
			SetRunInfoVisibility();
			// Parameters are hidden and filled by the caller, so the preview never prompts for
			// them.
			RequestParameters = false;
			// CurrentUser is read again when data is demanded, to pick the logo by its firm
			// number.
			CurrentUser = AppUser.GetUserObj();
			// Loading waits for this event, so caption and FileName values set after construction
			// but before the document is built are still used.
			DataSourceDemanded += ITSummRpt_DataSourceDemanded;
		}

		private void ITSummRpt_DataSourceDemanded(object sender, EventArgs e)
		{
			var logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			// With a blank URL the picture box keeps its designer state rather than clearing.
			if (!string.IsNullOrWhiteSpace(logoUrl))
			{
				celLogo.ImageUrl = logoUrl;
			}
			var reportData = new DataTable();
			// The path is the download folder plus the FileName parameter; a null parameter value
			// adds nothing, so the folder path alone is read. ReadXml needs an inline schema in
			// the file to build columns on an empty DataTable.
			var ch = reportData.ReadXml(bllBase.getDownloadPath("", false) +
			                            Parameters["FileName"].Value?.ToString());
			// Bindings use "ReportData.<column>", so the table name must stay "ReportData" or the
			// cells print empty.
			reportData.TableName = "ReportData";
			DataSource = reportData;
		}

		private void SetRunInfoVisibility()
		{
			// Each flag shows or hides its caption and value together so a label never appears
			// without its value.
			celDated.Visible = celDateRan.Visible = CurrentUser.ShowRunDate;
			celOnLabel.Visible = celTimeRan.Visible = CurrentUser.ShowRunTime;
		}

		/// <summary>
		/// Rebuilds the System cell text from the current row just before printing, overriding its
		/// ReportData.System binding. Example: "Jo - Laptop - Screen - 3/1/2024 -
		/// &lt;br&gt;cracked"; the "&lt;br&gt;" is added only when Comments is not blank.
		/// </summary>
		private void celInvNumberLink_BeforePrint(object sender,
			System.ComponentModel.CancelEventArgs e)
		{
			// Convert.ToString turns null or DBNull into an empty string, so a missing value
			// leaves an empty segment between its separators: a blank Issue gives "Jo - Laptop -
			// - ...". DateIssued is joined in its default text form, not with the {0:d} format
			// that the date cell's binding applies.
			var name = Convert.ToString(GetCurrentColumnValue("Name"));
			var equipment = Convert.ToString(GetCurrentColumnValue("Equipment"));
			var issue = Convert.ToString(GetCurrentColumnValue("Issue"));
			var dateIssued = Convert.ToString(GetCurrentColumnValue("DateIssued"));
			var comments = Convert.ToString(GetCurrentColumnValue("Comments"));
			celInvNumberLink.Text = name + " - " + equipment + " - "
			                        + issue + " - " + dateIssued + " - " +
			                        (string.IsNullOrWhiteSpace(comments)
				                        ? ""
				                        : "<br>") + comments;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the whole layout in code. The detail row's five cells split the 807-wide table by
		/// Weight. For example, the first cell gets about 807 × 1.942 / 7.742 ≈ 202, which matches
		/// the 202.37-wide Owner header above it, and the second gets about 274.6, which matches
		/// Equipment. Changing one Weight therefore resizes its neighbours. The level-1 group
		/// header and footer repeat on every page, and the odd and even styles shade alternate
		/// rows.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new DetailBand();
			xrTable1 = new XRTable();
			xrTableRow1 = new XRTableRow();
			celTechNameLink = new XRTableCell();
			celInvNumberLink = new XRTableCell();
			celComputerNameLink = new XRTableCell();
			celSerialLink = new XRTableCell();
			celManufacturerLink = new XRTableCell();
			TopMargin = new TopMarginBand();
			BottomMargin = new BottomMarginBand();
			xrLabel19 = new XRLabel();
			cReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
			celTimeRan = new XRPageInfo();
			celbFinder = new XRLabel();
			cnsCaption2 = new DevExpress.XtraReports.Parameters.Parameter();
			celAssetClass = new XRLabel();
			cnsCaption1 = new DevExpress.XtraReports.Parameters.Parameter();
			celOnLabel = new XRLabel();
			celDateRan = new XRPageInfo();
			celDated = new XRLabel();
			celPageNumber = new XRPageInfo();
			celRunBy = new XRLabel();
			GroupHeader2 = new GroupHeaderBand();
			celTCSD = new XRLabel();
			celOWNER = new XRLabel();
			celTPDESC = new XRLabel();
			celSERIAL = new XRLabel();
			celORIGPRICE = new XRLabel();
			cReportTitle2 = new DevExpress.XtraReports.Parameters.Parameter();
			cnsCaption3 = new DevExpress.XtraReports.Parameters.Parameter();
			GroupFooter2 = new GroupFooterBand();
			xrLine1 = new XRLine();
			FileName = new DevExpress.XtraReports.Parameters.Parameter();
			PageHeader = new PageHeaderBand();
			xrLabel5 = new XRLabel();
			celBuilding = new XRLabel();
			cnsCaption4 = new DevExpress.XtraReports.Parameters.Parameter();
			celLogo = new XRPictureBox();
			xrLabel2 = new XRLabel();
			xrLine3 = new XRLine();
			xrLabel8 = new XRLabel();
			xrLabel3 = new XRLabel();
			xrLabel34 = new XRLabel();
			xrLabel38 = new XRLabel();
			stySubHeader = new XRControlStyle();
			sty_Header = new XRControlStyle();
			styGroupHeader = new XRControlStyle();
			stySubFooter = new XRControlStyle();
			styGroupFooter = new XRControlStyle();
			styGroupFooterTop = new XRControlStyle();
			cellHeader = new XRControlStyle();
			Cell = new XRControlStyle();
			EvenStyle = new XRControlStyle();
			OddStyle = new XRControlStyle();
			((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			Detail.Controls.AddRange(new XRControl[] { xrTable1 });
			Detail.HeightF = 20.00001f;
			Detail.Name = "Detail";
			Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			Detail.TextAlignment = TextAlignment.TopLeft;
			//
			// xrTable1
			//
			xrTable1.BorderColor = Color.Transparent;
			xrTable1.EvenStyleName = "EvenStyle";
			xrTable1.Font = new Font("Times New Roman", 8f);
			xrTable1.LocationFloat =
				new DevExpress.Utils.PointFloat(7.510185e-06f, 0F);
			xrTable1.Name = "xrTable1";
			xrTable1.OddStyleName = "OddStyle";
			xrTable1.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
			xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
			xrTable1.SizeF = new SizeF(807.0001f, 20f);
			xrTable1.StylePriority.UseBorderColor = false;
			xrTable1.StylePriority.UseBorderWidth = false;
			xrTable1.StylePriority.UseFont = false;
			xrTable1.StylePriority.UsePadding = false;
			xrTable1.StylePriority.UseTextAlignment = false;
			xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableRow1
			//
			xrTableRow1.Cells.AddRange(new XRTableCell[]
			{
				celTechNameLink, celInvNumberLink, celComputerNameLink,
				celSerialLink, celManufacturerLink
			});
			xrTableRow1.Name = "xrTableRow1";
			xrTableRow1.Weight = 1D;
			//
			// celTechNameLink
			//
			celTechNameLink.BorderColor = Color.Black;
			celTechNameLink.Borders =
				DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			celTechNameLink.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", null, "ReportData.Name")
			});
			celTechNameLink.Font = new Font("Times New Roman", 6.75f);
			celTechNameLink.ForeColor = Color.Black;
			celTechNameLink.Name = "celTechNameLink";
			celTechNameLink.Padding = new PaddingInfo(3, 5, 0, 0, 100F);
			celTechNameLink.StylePriority.UseBorderColor = false;
			celTechNameLink.StylePriority.UseBorders = false;
			celTechNameLink.StylePriority.UseFont = false;
			celTechNameLink.StylePriority.UsePadding = false;
			celTechNameLink.StylePriority.UseTextAlignment = false;
			celTechNameLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celTechNameLink.Weight = 1.9419891684069743D;
			celTechNameLink.WordWrap = false;
			//
			// celInvNumberLink
			//
			celInvNumberLink.BorderColor = Color.Black;
			celInvNumberLink.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			celInvNumberLink.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", null, "ReportData.System")
			});
			celInvNumberLink.Font = new Font("Times New Roman", 6.75f);
			celInvNumberLink.ForeColor = Color.Black;
			celInvNumberLink.Name = "celInvNumberLink";
			celInvNumberLink.Padding = new PaddingInfo(3, 5, 0, 0, 100F);
			celInvNumberLink.StylePriority.UseBorderColor = false;
			celInvNumberLink.StylePriority.UseBorders = false;
			celInvNumberLink.StylePriority.UseFont = false;
			celInvNumberLink.StylePriority.UsePadding = false;
			celInvNumberLink.StylePriority.UseTextAlignment = false;
			celInvNumberLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celInvNumberLink.Weight = 2.6343598390245586D;
			celInvNumberLink.BeforePrint += celInvNumberLink_BeforePrint;
			//
			// celComputerNameLink
			//
			celComputerNameLink.BorderColor = Color.Black;
			celComputerNameLink.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			celComputerNameLink.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", null, "ReportData.Equipment")
			});
			celComputerNameLink.Font = new Font("Times New Roman", 6.75f);
			celComputerNameLink.ForeColor = Color.Black;
			celComputerNameLink.Name = "celComputerNameLink";
			celComputerNameLink.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
			celComputerNameLink.StylePriority.UseBorderColor = false;
			celComputerNameLink.StylePriority.UseBorders = false;
			celComputerNameLink.StylePriority.UseFont = false;
			celComputerNameLink.StylePriority.UseTextAlignment = false;
			celComputerNameLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celComputerNameLink.Weight = 1.05534170157093D;
			celComputerNameLink.WordWrap = false;
			//
			// celSerialLink
			//
			celSerialLink.BorderColor = Color.Black;
			celSerialLink.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			celSerialLink.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", null, "ReportData.Issue")
			});
			celSerialLink.Font = new Font("Times New Roman", 6.75f);
			celSerialLink.ForeColor = Color.Black;
			celSerialLink.Name = "celSerialLink";
			celSerialLink.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
			celSerialLink.StylePriority.UseBorderColor = false;
			celSerialLink.StylePriority.UseBorders = false;
			celSerialLink.StylePriority.UseFont = false;
			celSerialLink.StylePriority.UsePadding = false;
			celSerialLink.StylePriority.UseTextAlignment = false;
			celSerialLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			celSerialLink.Weight = 1.0553422122083735D;
			celSerialLink.WordWrap = false;
			//
			// celManufacturerLink
			//
			celManufacturerLink.BorderColor = Color.Black;
			celManufacturerLink.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			celManufacturerLink.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", null, "ReportData.DateIssued", "{0:d}")
			});
			celManufacturerLink.Font = new Font("Times New Roman", 6.75f);
			celManufacturerLink.ForeColor = Color.Black;
			celManufacturerLink.Name = "celManufacturerLink";
			celManufacturerLink.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
			celManufacturerLink.StylePriority.UseBorderColor = false;
			celManufacturerLink.StylePriority.UseBorders = false;
			celManufacturerLink.StylePriority.UseFont = false;
			celManufacturerLink.StylePriority.UsePadding = false;
			celManufacturerLink.StylePriority.UseTextAlignment = false;
			celManufacturerLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			celManufacturerLink.Weight = 1.0553422601836733D;
			celManufacturerLink.WordWrap = false;
			//
			// TopMargin
			//
			TopMargin.HeightF = 2f;
			TopMargin.Name = "TopMargin";
			TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//
			// BottomMargin
			//
			BottomMargin.HeightF = 8f;
			BottomMargin.Name = "BottomMargin";
			BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//
			// xrLabel19
			//
			xrLabel19.BorderColor = Color.Transparent;
			xrLabel19.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding(cReportTitle, "Text", "")
			});
			xrLabel19.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			xrLabel19.ForeColor =
				Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
			xrLabel19.LocationFloat =
				new DevExpress.Utils.PointFloat(1.999969f, 27f);
			xrLabel19.Name = "xrLabel19";
			xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel19.SizeF = new SizeF(420.8334f, 23f);
			xrLabel19.StyleName = "stySubHeader";
			xrLabel19.StylePriority.UseBorderColor = false;
			xrLabel19.StylePriority.UseFont = false;
			xrLabel19.StylePriority.UseTextAlignment = false;
			xrLabel19.Text = "xrLabel19";
			xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// cReportTitle
			//
			cReportTitle.Description = "cReportTitle";
			cReportTitle.Name = "cReportTitle";
			cReportTitle.Visible = false;
			//
			// celTimeRan
			//
			celTimeRan.Font = new Font("Times New Roman", 8.25f);
			celTimeRan.ForeColor = Color.Black;
			celTimeRan.LocationFloat =
				new DevExpress.Utils.PointFloat(637.4628f, 0F);
			celTimeRan.Name = "celTimeRan";
			celTimeRan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celTimeRan.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			celTimeRan.SizeF = new SizeF(53.79004f, 18f);
			celTimeRan.StylePriority.UseFont = false;
			celTimeRan.StylePriority.UseForeColor = false;
			celTimeRan.StylePriority.UseTextAlignment = false;
			celTimeRan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celTimeRan.TextFormatString = "{0}";
			//
			// celbFinder
			//
			celbFinder.BorderColor = Color.Transparent;
			celbFinder.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding(cnsCaption2, "Text", "")
			});
			celbFinder.Font = new Font("Times New Roman", 6f);
			celbFinder.ForeColor = Color.Black;
			celbFinder.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 67f);
			celbFinder.Name = "celbFinder";
			celbFinder.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celbFinder.SizeF = new SizeF(463.28f, 17f);
			celbFinder.StyleName = "stySubHeader";
			celbFinder.StylePriority.UseBorderColor = false;
			celbFinder.StylePriority.UseFont = false;
			celbFinder.StylePriority.UseTextAlignment = false;
			celbFinder.Text = "celbFinder";
			celbFinder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// cnsCaption2
			//
			cnsCaption2.Name = "cnsCaption2";
			cnsCaption2.Visible = false;
			//
			// celAssetClass
			//
			celAssetClass.AutoWidth = true;
			celAssetClass.BorderColor = Color.Transparent;
			celAssetClass.CanGrow = false;
			celAssetClass.CanShrink = true;
			celAssetClass.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding(cnsCaption1, "Text", "")
			});
			celAssetClass.Font = new Font("Times New Roman", 6f);
			celAssetClass.ForeColor = Color.Black;
			celAssetClass.KeepTogether = true;
			celAssetClass.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 50f);
			celAssetClass.Multiline = true;
			celAssetClass.Name = "celAssetClass";
			celAssetClass.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celAssetClass.SizeF = new SizeF(463.28f, 17f);
			celAssetClass.StyleName = "stySubHeader";
			celAssetClass.StylePriority.UseBorderColor = false;
			celAssetClass.StylePriority.UseFont = false;
			celAssetClass.StylePriority.UseTextAlignment = false;
			celAssetClass.Text = "celAssetClass";
			celAssetClass.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celAssetClass.WordWrap = false;
			//
			// cnsCaption1
			//
			cnsCaption1.Name = "cnsCaption1";
			cnsCaption1.Visible = false;
			//
			// celOnLabel
			//
			celOnLabel.Font = new Font("Times New Roman", 8.25f);
			celOnLabel.ForeColor = Color.Black;
			celOnLabel.LocationFloat =
				new DevExpress.Utils.PointFloat(571.3793f, 0F);
			celOnLabel.Name = "celOnLabel";
			celOnLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celOnLabel.SizeF = new SizeF(66.08337f, 18f);
			celOnLabel.StylePriority.UseFont = false;
			celOnLabel.StylePriority.UseForeColor = false;
			celOnLabel.StylePriority.UseTextAlignment = false;
			celOnLabel.Text = "Run At:";
			celOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// celDateRan
			//
			celDateRan.Font = new Font("Times New Roman", 8.25f);
			celDateRan.ForeColor = Color.Black;
			celDateRan.LocationFloat =
				new DevExpress.Utils.PointFloat(502.6276f, 0F);
			celDateRan.Name = "celDateRan";
			celDateRan.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
			celDateRan.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			celDateRan.SizeF = new SizeF(68.75172f, 18f);
			celDateRan.StylePriority.UseBackColor = false;
			celDateRan.StylePriority.UseFont = false;
			celDateRan.StylePriority.UseForeColor = false;
			celDateRan.StylePriority.UsePadding = false;
			celDateRan.StylePriority.UseTextAlignment = false;
			celDateRan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			celDateRan.TextFormatString = "{0:D}";
			//
			// celDated
			//
			celDated.Font = new Font("Times New Roman", 8.25f);
			celDated.ForeColor = Color.Black;
			celDated.LocationFloat =
				new DevExpress.Utils.PointFloat(432.5476f, 0F);
			celDated.Name = "celDated";
			celDated.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celDated.SizeF = new SizeF(70.07999f, 18f);
			celDated.StylePriority.UseBackColor = false;
			celDated.StylePriority.UseFont = false;
			celDated.StylePriority.UseForeColor = false;
			celDated.StylePriority.UseTextAlignment = false;
			celDated.Text = "Date Ran:";
			celDated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// celPageNumber
			//
			celPageNumber.Font = new Font("Times New Roman", 8.25f);
			celPageNumber.ForeColor = Color.Black;
			celPageNumber.LocationFloat =
				new DevExpress.Utils.PointFloat(747.5062f, 0F);
			celPageNumber.Name = "celPageNumber";
			celPageNumber.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
			celPageNumber.SizeF = new SizeF(62.49384f, 18f);
			celPageNumber.StylePriority.UseBackColor = false;
			celPageNumber.StylePriority.UseFont = false;
			celPageNumber.StylePriority.UseForeColor = false;
			celPageNumber.StylePriority.UsePadding = false;
			celPageNumber.StylePriority.UseTextAlignment = false;
			celPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// celRunBy
			//
			celRunBy.Font = new Font("Times New Roman", 8.25f);
			celRunBy.ForeColor = Color.Black;
			celRunBy.LocationFloat =
				new DevExpress.Utils.PointFloat(691.2528f, 0F);
			celRunBy.Name = "celRunBy";
			celRunBy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celRunBy.SizeF = new SizeF(56.18713f, 18f);
			celRunBy.StylePriority.UseBackColor = false;
			celRunBy.StylePriority.UseFont = false;
			celRunBy.StylePriority.UseForeColor = false;
			celRunBy.StylePriority.UseTextAlignment = false;
			celRunBy.Text = "Run By:";
			celRunBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// GroupHeader2
			//
			GroupHeader2.Controls.AddRange(new XRControl[]
			{
				celTCSD,
				celOWNER,
				celTPDESC,
				celSERIAL,
				celORIGPRICE
			});
			GroupHeader2.HeightF = 35f;
			GroupHeader2.Level = 1;
			GroupHeader2.Name = "GroupHeader2";
			GroupHeader2.RepeatEveryPage = true;
			//
			// celTCSD
			//
			celTCSD.BackColor = Color.CornflowerBlue;
			celTCSD.BorderColor = Color.Black;
			celTCSD.Borders =
				DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right |
				DevExpress.XtraPrinting.BorderSide.Bottom;
			celTCSD.Font = new Font("Times New Roman", 9f);
			celTCSD.ForeColor = Color.White;
			celTCSD.LocationFloat =
				new DevExpress.Utils.PointFloat(697.0001f, 0F);
			celTCSD.Name = "celTCSD";
			celTCSD.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celTCSD.SizeF = new SizeF(110f, 35f);
			celTCSD.StyleName = "cellHeader";
			celTCSD.StylePriority.UseBorderColor = false;
			celTCSD.StylePriority.UseBorders = false;
			celTCSD.StylePriority.UseFont = false;
			celTCSD.StylePriority.UseTextAlignment = false;
			celTCSD.Text = "Date Issued";
			celTCSD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// celOWNER
			//
			celOWNER.BackColor = Color.CornflowerBlue;
			celOWNER.BorderColor = Color.Black;
			celOWNER.Borders = DevExpress.XtraPrinting.BorderSide.All;
			celOWNER.Font = new Font("Times New Roman", 9f, FontStyle.Regular);
			celOWNER.ForeColor = Color.White;
			celOWNER.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 0F);
			celOWNER.Name = "celOWNER";
			celOWNER.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celOWNER.SizeF = new SizeF(202.3734f, 35f);
			celOWNER.StylePriority.UseBorderColor = false;
			celOWNER.StylePriority.UseBorders = false;
			celOWNER.StylePriority.UseFont = false;
			celOWNER.StyleName = "cellHeader";
			celOWNER.StylePriority.UseTextAlignment = false;
			celOWNER.Text = "Owner";
			celOWNER.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// celTPDESC
			//
			celTPDESC.BackColor = Color.CornflowerBlue;
			celTPDESC.BorderColor = Color.Black;
			celTPDESC.Borders =
				DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right |
				DevExpress.XtraPrinting.BorderSide.Bottom;
			celTPDESC.Font = new Font("Times New Roman", 9f);
			celTPDESC.ForeColor = Color.White;
			celTPDESC.LocationFloat =
				new DevExpress.Utils.PointFloat(202.4166f, 0F);
			celTPDESC.Name = "celTPDESC";
			celTPDESC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celTPDESC.SizeF = new SizeF(274.5836f, 35f);
			celTPDESC.StyleName = "cellHeader";
			celTPDESC.StylePriority.UseBorderColor = false;
			celTPDESC.StylePriority.UseBorders = false;
			celTPDESC.StylePriority.UseFont = false;
			celTPDESC.StylePriority.UseTextAlignment = false;
			celTPDESC.Text = "Equipment";
			celTPDESC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// celSERIAL
			//
			celSERIAL.BackColor = Color.CornflowerBlue;
			celSERIAL.BorderColor = Color.Black;
			celSERIAL.Borders =
				DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right |
				DevExpress.XtraPrinting.BorderSide.Bottom;
			celSERIAL.Font = new Font("Times New Roman", 9f);
			celSERIAL.ForeColor = Color.White;
			celSERIAL.LocationFloat =
				new DevExpress.Utils.PointFloat(477.0001f, 0F);
			celSERIAL.Name = "celSERIAL";
			celSERIAL.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celSERIAL.SizeF = new SizeF(110f, 35f);
			celSERIAL.StyleName = "cellHeader";
			celSERIAL.StylePriority.UseBorderColor = false;
			celSERIAL.StylePriority.UseBorders = false;
			celSERIAL.StylePriority.UseFont = false;
			celSERIAL.StylePriority.UseTextAlignment = false;
			celSERIAL.Text = "Issue";
			celSERIAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// celORIGPRICE
			//
			celORIGPRICE.BackColor = Color.CornflowerBlue;
			celORIGPRICE.BorderColor = Color.Black;
			celORIGPRICE.Borders =
				DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right |
				DevExpress.XtraPrinting.BorderSide.Bottom;
			celORIGPRICE.Font = new Font("Times New Roman", 9f);
			celORIGPRICE.ForeColor = Color.White;
			celORIGPRICE.LocationFloat =
				new DevExpress.Utils.PointFloat(587.0001f, 0F);
			celORIGPRICE.Name = "celORIGPRICE";
			celORIGPRICE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celORIGPRICE.SizeF = new SizeF(110f, 35f);
			celORIGPRICE.StyleName = "cellHeader";
			celORIGPRICE.StylePriority.UseBorderColor = false;
			celORIGPRICE.StylePriority.UseBorders = false;
			celORIGPRICE.StylePriority.UseFont = false;
			celORIGPRICE.StylePriority.UseTextAlignment = false;
			celORIGPRICE.Text = "System";
			celORIGPRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// cReportTitle2
			//
			cReportTitle2.Description = "cReportTitle2";
			cReportTitle2.Name = "cReportTitle2";
			cReportTitle2.Visible = false;
			//
			// cnsCaption3
			//
			cnsCaption3.Name = "cnsCaption3";
			cnsCaption3.Visible = false;
			//
			// GroupFooter2
			//
			GroupFooter2.Controls.AddRange(new XRControl[]
			{
				xrLine1
			});
			GroupFooter2.HeightF = 6.383769f;
			GroupFooter2.Name = "GroupFooter2";
			GroupFooter2.RepeatEveryPage = true;
			//
			// xrLine1
			//
			xrLine1.ForeColor = Color.Black;
			xrLine1.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 0F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new SizeF(807f, 2f);
			xrLine1.StylePriority.UseForeColor = false;
			//
			// FileName
			//
			FileName.Name = "FileName";
			FileName.Visible = false;
			//
			// PageHeader
			//
			PageHeader.Controls.AddRange(new XRControl[]
			{
				xrLabel5,
				celBuilding,
				celLogo,
				xrLabel2,
				xrLine3,
				celDateRan,
				celDated,
				celRunBy,
				celPageNumber,
				xrLabel19,
				celAssetClass,
				celbFinder,
				celOnLabel,
				celTimeRan,
				xrLabel8,
				xrLabel3,
				xrLabel34,
				xrLabel38
			});
			PageHeader.HeightF = 106.1963f;
			PageHeader.Name = "PageHeader";
			//
			// xrLabel5
			//
			xrLabel5.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding(cReportTitle2, "Text", "")
			});
			xrLabel5.Font = new Font("Times New Roman", 8.25f);
			xrLabel5.LocationFloat =
				new DevExpress.Utils.PointFloat(69.20832f, 84.00008f);
			xrLabel5.Name = "xrLabel5";
			xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel5.SizeF = new SizeF(80f, 19.67f);
			xrLabel5.StylePriority.UseFont = false;
			xrLabel5.StylePriority.UseTextAlignment = false;
			xrLabel5.Text = "xrLabel5";
			xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// celBuilding
			//
			celBuilding.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding(cnsCaption4, "Text", "")
			});
			celBuilding.Font = new Font("Times New Roman", 8.25f);
			celBuilding.LocationFloat =
				new DevExpress.Utils.PointFloat(177.7916f, 84f);
			celBuilding.Name = "celBuilding";
			celBuilding.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			celBuilding.SizeF = new SizeF(80f, 19.67f);
			celBuilding.StylePriority.UseFont = false;
			celBuilding.StylePriority.UseTextAlignment = false;
			celBuilding.Text = "celBuilding";
			celBuilding.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// cnsCaption4
			//
			cnsCaption4.Description = "cnsCaption4";
			cnsCaption4.Name = "cnsCaption4";
			cnsCaption4.Visible = false;
			//
			// celLogo
			//
			celLogo.LocationFloat =
				new DevExpress.Utils.PointFloat(656.8778f, 41.50001f);
			celLogo.Name = "celLogo";
			celLogo.SizeF = new SizeF(128.125f, 54.69629f);
			celLogo.Sizing = ImageSizeMode.ZoomImage;
			//
			// xrLabel2
			//
			xrLabel2.BackColor = Color.Transparent;
			xrLabel2.CanGrow = false;
			xrLabel2.Font = new Font("Times New Roman", 8.25f, FontStyle.Bold);
			xrLabel2.ForeColor = Color.Black;
			xrLabel2.LocationFloat =
				new DevExpress.Utils.PointFloat(149.2083f, 84f);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			xrLabel2.SizeF = new SizeF(28.5833f, 19.66667f);
			xrLabel2.StyleName = "sty_Header";
			xrLabel2.StylePriority.UseFont = false;
			xrLabel2.StylePriority.UsePadding = false;
			xrLabel2.StylePriority.UseTextAlignment = false;
			xrLabel2.Text = "Bld:";
			xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrLabel2.WordWrap = false;
			//
			// xrLine3
			//
			xrLine3.BackColor = Color.Black;
			xrLine3.BorderWidth = 2f;
			xrLine3.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 21.66334f);
			xrLine3.Name = "xrLine3";
			xrLine3.SizeF = new SizeF(810.0001f, 2.000015f);
			xrLine3.StylePriority.UseBackColor = false;
			xrLine3.StylePriority.UseBorderWidth = false;
			//
			// xrLabel8
			//
			xrLabel8.BackColor = Color.Transparent;
			xrLabel8.Font = new Font("Times New Roman", 9f, FontStyle.Bold);
			xrLabel8.ForeColor =
				Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
			xrLabel8.LocationFloat =
				new DevExpress.Utils.PointFloat(1.999982f, 0.333341f);
			xrLabel8.Name = "xrLabel8";
			xrLabel8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			xrLabel8.SizeF = new SizeF(420.83f, 21.33f);
			xrLabel8.StyleName = "stySubHeader";
			xrLabel8.StylePriority.UseFont = false;
			xrLabel8.StylePriority.UsePadding = false;
			xrLabel8.StylePriority.UseTextAlignment = false;
			xrLabel8.Text = "IT Summary";
			xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel3
			//
			xrLabel3.BackColor = Color.Transparent;
			xrLabel3.CanGrow = false;
			xrLabel3.Font = new Font("Times New Roman", 8.25f, FontStyle.Bold);
			xrLabel3.ForeColor = Color.Black;
			xrLabel3.LocationFloat =
				new DevExpress.Utils.PointFloat(0F, 84.00008f);
			xrLabel3.Name = "xrLabel3";
			xrLabel3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			xrLabel3.SizeF = new SizeF(69.20831f, 19.66667f);
			xrLabel3.StyleName = "sty_Header";
			xrLabel3.StylePriority.UseFont = false;
			xrLabel3.StylePriority.UsePadding = false;
			xrLabel3.StylePriority.UseTextAlignment = false;
			xrLabel3.Text = "Building:";
			xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrLabel3.WordWrap = false;
			//
			// xrLabel34
			//
			xrLabel34.BackColor = Color.Transparent;
			xrLabel34.CanGrow = false;
			xrLabel34.Font = new Font("Times New Roman", 8.25f, FontStyle.Bold);
			xrLabel34.ForeColor = Color.Black;
			xrLabel34.LocationFloat =
				new DevExpress.Utils.PointFloat(502.6276f, 27f);
			xrLabel34.Name = "xrLabel34";
			xrLabel34.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			xrLabel34.SizeF = new SizeF(66.60378f, 19.66674f);
			xrLabel34.StyleName = "sty_Header";
			xrLabel34.StylePriority.UseFont = false;
			xrLabel34.StylePriority.UsePadding = false;
			xrLabel34.StylePriority.UseTextAlignment = false;
			xrLabel34.Text = "Staff Member:";
			xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrLabel34.WordWrap = false;
			//
			// xrLabel38
			//
			xrLabel38.CanGrow = false;
			xrLabel38.Font = new Font("Times New Roman", 8.25f);
			xrLabel38.ForeColor = Color.Black;
			xrLabel38.LocationFloat =
				new DevExpress.Utils.PointFloat(569.2313f, 26.99992f);
			xrLabel38.Name = "xrLabel38";
			xrLabel38.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			xrLabel38.SizeF = new SizeF(31.29211f, 19.66682f);
			xrLabel38.StyleName = "styGroupHeader";
			xrLabel38.StylePriority.UseFont = false;
			xrLabel38.StylePriority.UsePadding = false;
			xrLabel38.StylePriority.UseTextAlignment = false;
			xrLabel38.Text = "Type:";
			xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrLabel38.WordWrap = false;
			//
			// stySubHeader
			//
			stySubHeader.ForeColor =
				Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
			stySubHeader.Name = "stySubHeader";
			//
			// sty_Header
			//
			sty_Header.BackColor = Color.White;
			sty_Header.ForeColor = Color.Black;
			sty_Header.Name = "sty_Header";
			//
			// styGroupHeader
			//
			styGroupHeader.BackColor = Color.White;
			styGroupHeader.ForeColor = Color.Black;
			styGroupHeader.Name = "styGroupHeader";
			//
			// stySubFooter
			//
			stySubFooter.BackColor = Color.White;
			stySubFooter.ForeColor =
				Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			stySubFooter.Name = "stySubFooter";
			//
			// styGroupFooter
			//
			styGroupFooter.BackColor = Color.White;
			styGroupFooter.ForeColor = Color.Black;
			styGroupFooter.Name = "styGroupFooter";
			//
			// styGroupFooterTop
			//
			styGroupFooterTop.BackColor =
				Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
			styGroupFooterTop.ForeColor = Color.Black;
			styGroupFooterTop.Name = "styGroupFooterTop";
			//
			// cellHeader
			//
			cellHeader.BackColor = Color.CornflowerBlue;
			cellHeader.ForeColor = Color.Black;
			cellHeader.Name = "cellHeader";
			//
			// Cell
			//
			Cell.BackColor = Color.Orange;
			Cell.ForeColor = Color.White;
			Cell.Name = "Cell";
			//
			// EvenStyle
			//
			EvenStyle.BackColor = Color.White;
			EvenStyle.ForeColor = Color.Black;
			EvenStyle.Name = "EvenStyle";
			//
			// OddStyle
			//
			OddStyle.BackColor =
				Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
			OddStyle.ForeColor = Color.Black;
			OddStyle.Name = "OddStyle";
			//
			// ITSummRpt
			//
			this.Bands.AddRange(new Band[]
			{
				Detail,
				TopMargin,
				BottomMargin,
				GroupHeader2,
				GroupFooter2,
				PageHeader
			});
			this.Margins = (DevExpress.Drawing.DXMargins)(new System.Drawing.Printing.Margins(12, 5, 2, 8));
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[]
			{
				cReportTitle,
				cnsCaption1,
				cnsCaption2,
				cnsCaption3,
				FileName,
				cReportTitle2,
				cnsCaption4
			});
			this.StyleSheet.AddRange(new XRControlStyle[]
			{
				stySubHeader,
				sty_Header,
				styGroupHeader,
				stySubFooter,
				styGroupFooter,
				styGroupFooterTop,
				cellHeader,
				Cell,
				EvenStyle,
				OddStyle
			});
			this.Version = "23.1";
			((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
