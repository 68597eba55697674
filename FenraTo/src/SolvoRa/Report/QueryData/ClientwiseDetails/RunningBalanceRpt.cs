/*
 * Builds an A4 DevExpress report that lists principal, days, interest and running balance per row,
 * grouped by a key the user picks. The constructor runs the designer setup, which lays out the
 * bands, binds header labels to hidden parameters and hooks DataSourceDemand to
 * DataSourceDemanded, then stores the current user. When the report asks for data,
 * DataSourceDemand decodes a RunningBalanceCriteria from CustomeParameter and reads a DataTable
 * from an XML file named by FileName. It passes that table through bllRunningBalance.FillInterest,
 * chooses the grouping and group-header bindings from the criteria, and binds the result. Each
 * group footer shows a running sum of RunningBalance that restarts per group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using System.Drawing.Drawing2D;
using BLL;
using System.ComponentModel;
using Model;

namespace SolvoRa.Report.QueryData.ClientwiseDetails
{
	/// <summary>
	/// CurrentUser is not declared in this class, so it is a member inherited through ReportBase.
	/// </summary>
	public class RunningBalanceRpt : ReportBase
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRPageInfo CurrentDateNTime;
		private DevExpress.XtraReports.UI.XRLabel CurrentDate;
		private DevExpress.XtraReports.UI.XRPageInfo SrNo;
		private DevExpress.XtraReports.UI.XRLabel Sr;
		private DevExpress.XtraReports.UI.XRPageInfo PageNo;
		private DevExpress.XtraReports.UI.XRLabel Page;
		private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
		private DevExpress.XtraReports.UI.XRLabel lblAddress1;
		private DevExpress.XtraReports.UI.XRLabel lblAddress2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.XRTable tblHeaderEntryDate;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell tblCellEntryDatesr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellBranchSr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellVrNoSr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellJournalPartySr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellPrincipalPartySr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellPrincipalSr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellDaysSr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellInterestSr;
		private DevExpress.XtraReports.UI.XRTableCell tblCellRunningBalanceSr;
		private DevExpress.XtraReports.UI.XRTable tblDetailEntryDate;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell tblCellEntryDatevalue;
		private DevExpress.XtraReports.UI.XRTableCell tblCellBranchValue;
		private DevExpress.XtraReports.UI.XRTableCell tblCellVrNoValue;
		private DevExpress.XtraReports.UI.XRTableCell tblCellPartyValue;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell tblCellTotals;
		public DevExpress.XtraReports.Parameters.Parameter Address1;
		public DevExpress.XtraReports.Parameters.Parameter Address2;
		public DevExpress.XtraReports.Parameters.Parameter CompanyName;
		/// <summary>
		/// Base name of the XML data file; DataSourceDemand appends "_XMDATA" and looks for it in
		/// the download folder.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter FileName;
		public DevExpress.XtraReports.Parameters.Parameter FinYear;
		public DevExpress.XtraReports.Parameters.Parameter DateCriteria;
		/// <summary>
		/// Must hold Base64 text of a serialized RunningBalanceCriteria; any other text makes
		/// DataSourceDemand throw while decoding or casting.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
		private DevExpress.XtraReports.UI.XRPictureBox ClienttLogo;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel CRITERIA;
		private DevExpress.XtraReports.UI.XRLabel LBL;
		public DevExpress.XtraReports.Parameters.Parameter Sorting;
		private DevExpress.XtraReports.UI.XRLabel DateHeader;
		private DevExpress.XtraReports.UI.XRLabel lblSelectionCriteria;
		public DevExpress.XtraReports.Parameters.Parameter SelectionCriteria;
		private DevExpress.XtraReports.UI.XRLabel LBLSelect;
		private DevExpress.XtraReports.UI.XRTableCell tblCellEntryDate;
		private DevExpress.XtraReports.UI.XRTableCell tblCellBranch;
		private DevExpress.XtraReports.UI.XRTableCell tblCellVrNoValuee;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabelOpn;
		private DevExpress.XtraReports.UI.XRLabel xrLabeltotalInterest;
		private DevExpress.XtraReports.UI.XRLabel xrLabelInterestTxt;
		private DevExpress.XtraReports.UI.XRLabel totalInterest;
		private DevExpress.XtraReports.UI.XRLabel xrLabelTotalOpn;
		private DevExpress.XtraReports.UI.XRLabel totalOpening;
		private DevExpress.XtraReports.UI.XRLabel xrLabelGrandR;
		private DevExpress.XtraReports.UI.XRLabel xrLabelGrand;
		private DevExpress.XtraReports.UI.XRLabel xrLabelBW;
		private DevExpress.XtraReports.UI.XRLabel xrLabelBW1;
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
		private DevExpress.XtraReports.UI.XRControlStyle FooterStyle;
		private DevExpress.XtraReports.UI.XRControlStyle SubHeader;
		private DevExpress.XtraReports.UI.XRControlStyle DetailStyle;
		private DevExpress.XtraReports.UI.XRControlStyle Totals;
		private DevExpress.XtraReports.UI.XRControlStyle ColumnHeader;
		private DevExpress.XtraReports.UI.XRControlStyle GrandTotals;
		private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
		private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private string strFilter = "";
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RunningBalanceRpt() : base() {
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			// Set after InitializeComponent and before any data request, because DataSourceDemand
			// reads CurrentUser.FirmNumber for the logo and passes CurrentUser to
			// bllRunningBalance.
			CurrentUser = FenraTo.Web.AppUser.GetUserObj();
		}

		/// <summary>
		/// Runs when the report requests data. The order is: decode criteria, load the table,
		/// compute interest, set grouping and bindings, then assign DataSource.
		/// </summary>
		private void DataSourceDemand(object sender, EventArgs e)
		{
			//display client logo for the report
			string LogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			// A blank or whitespace path leaves the picture box without an image instead of
			// setting an empty URL.
			if (!String.IsNullOrWhiteSpace(LogoPath)) this.ClienttLogo.ImageUrl = LogoPath;

			var Criteria = new RunningBalanceCriteria();
			byte[] bytes = Convert.FromBase64String(Convert.ToString(CustomeParameter.Value));
			object cretinteriaToSerialize = Serialization.Server.Deserialize(bytes);
			// The cast throws InvalidCastException if the deserialized object is not a
			// RunningBalanceCriteria.
			Criteria = (RunningBalanceCriteria)cretinteriaToSerialize;

			// For example, PageSkipPerClient 1 starts a new page after every group footer except
			// the last, so no blank page is added at the end. Any other value keeps the groups on
			// continuous pages.
			GroupFooter2.PageBreak = Criteria.PageSkipPerClient == 1 ? PageBreak.AfterBandExceptLastEntry : PageBreak.None;

			DataTable FinalDataTable = new DataTable();

			// For example, FileName "abc" gives "<download path>\abc_XMDATA".
			string filepath = string.Format(@"{0}", bllBase.getDownloadPath("", false)) + @"\" + Convert.ToString(FileName.Value) + "_XMDATA";
			// If the file is missing, the table stays empty with no columns and is still passed to
			// FillInterest.
			if (File.Exists(filepath))
			{
				var response = FinalDataTable.ReadXml(filepath);
			}

			bllRunningBalance bLLRunningBalance = new bllRunningBalance(CurrentUser);
			// FillInterest gets the angle too, so it can shape the rows. Its result, not the raw
			// table, becomes the DataSource at the end.
			var FinalData1 = bLLRunningBalance.FillInterest(FinalDataTable, Criteria.AngleSelection);

			// EntityName is the default when SortingBy matches neither string below. The == test
			// is exact and case-sensitive, so "Jornal Party Name" must arrive spelled this way.
			var sortGroup = new GroupField("EntityName", XRColumnSortOrder.Ascending);

			if (Criteria.SortingBy == "Jornal Party Name")
			{
				sortGroup = new GroupField("JournalParty", XRColumnSortOrder.Ascending);
			}
			else if (Criteria.SortingBy == "Date")
			{
				sortGroup = new GroupField("THEDATE", XRColumnSortOrder.Ascending);
			}
			// GroupHeader2 sits at level 1, and GroupFooter2 closes each of its groups. That
			// footer's running summary resets at every change of this field.
			GroupHeader2.GroupFields.Add(sortGroup);

			// Angles 4 and 3 differ only in two header texts. Both change the group header to show
			// an "Interest" label, the TotalInterest value and THEDATE, and both hide the last two
			// cells.
			if (Criteria.AngleSelection == 4)
            {
				DateHeader.Text = " Branch/Entity Selected";
				tblCellVrNoValue.Text = "Interest";
				tblCellEntryDatevalue.Text = "Branch/Entity";
				tblCellPartyValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "THEDATE") });
				tblCellBranchValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TotalInterest") });
				tblCellVrNoValuee.Visible = false;
				tblCellBranch.Visible = false;
			}
			else if (Criteria.AngleSelection == 3)
            {
				DateHeader.Text = " Branch Selected";
				tblCellVrNoValue.Text = "Interest";
				tblCellEntryDatevalue.Text = "Branch";
				tblCellPartyValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "THEDATE") });
				tblCellBranchValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TotalInterest") });
				tblCellVrNoValuee.Visible = false;
				tblCellBranch.Visible = false;
			}
			else
            {
				// For any other angle, the three data cells show JournalParty, EntityName and
				// THEDATE. The static cells keep their design-time texts.
				tblCellPartyValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "JournalParty") });
				tblCellBranchValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EntityName") });
				tblCellVrNoValuee.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "THEDATE") });
			}

			this.DataSource = FinalData1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.tblHeaderEntryDate = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tblCellEntryDatesr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellBranchSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellVrNoSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellJournalPartySr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellPrincipalPartySr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellPrincipalSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellDaysSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellInterestSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellRunningBalanceSr = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.lblSelectionCriteria = new DevExpress.XtraReports.UI.XRLabel();
			this.SelectionCriteria = new DevExpress.XtraReports.Parameters.Parameter();
			this.LBLSelect = new DevExpress.XtraReports.UI.XRLabel();
			this.DateHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.CRITERIA = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.Address1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.lblAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.Address2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.lblAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
			this.CurrentDateNTime = new DevExpress.XtraReports.UI.XRPageInfo();
			this.CurrentDate = new DevExpress.XtraReports.UI.XRLabel();
			this.SrNo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.Sr = new DevExpress.XtraReports.UI.XRLabel();
			this.PageNo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.Page = new DevExpress.XtraReports.UI.XRLabel();
			this.ClienttLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.LBL = new DevExpress.XtraReports.UI.XRLabel();
			this.DateCriteria = new DevExpress.XtraReports.Parameters.Parameter();
			this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.tblDetailEntryDate = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tblCellEntryDatevalue = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellBranchValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellVrNoValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellPartyValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabelOpn = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabeltotalInterest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelInterestTxt = new DevExpress.XtraReports.UI.XRLabel();
			this.totalInterest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelTotalOpn = new DevExpress.XtraReports.UI.XRLabel();
			this.totalOpening = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelGrandR = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelGrand = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelBW = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelBW1 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tblCellTotals = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellEntryDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellBranch = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblCellVrNoValuee = new DevExpress.XtraReports.UI.XRTableCell();
			this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
			this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.FooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.SubHeader = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.Totals = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
			this.GrandTotals = new DevExpress.XtraReports.UI.XRControlStyle();
			this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.CustomeParameter = new DevExpress.XtraReports.Parameters.Parameter();
			this.Sorting = new DevExpress.XtraReports.Parameters.Parameter();
			this.FinYear = new DevExpress.XtraReports.Parameters.Parameter();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(this.tblHeaderEntryDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDetailEntryDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderEntryDate});
			this.Detail.HeightF = 20F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// tblHeaderEntryDate
			// 
			this.tblHeaderEntryDate.BackColor = System.Drawing.Color.Transparent;
			this.tblHeaderEntryDate.BorderColor = System.Drawing.Color.Black;
			this.tblHeaderEntryDate.EvenStyleName = "EvenStyle";
			this.tblHeaderEntryDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
			this.tblHeaderEntryDate.ForeColor = System.Drawing.Color.Black;
			this.tblHeaderEntryDate.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 0F);
			this.tblHeaderEntryDate.Name = "tblHeaderEntryDate";
			this.tblHeaderEntryDate.OddStyleName = "OddStyle";
			this.tblHeaderEntryDate.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
			this.tblHeaderEntryDate.SizeF = new System.Drawing.SizeF(748.27F, 20F);
			this.tblHeaderEntryDate.StylePriority.UseBorderColor = false;
			this.tblHeaderEntryDate.StylePriority.UseFont = false;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tblCellEntryDatesr,
            this.tblCellBranchSr,
            this.tblCellVrNoSr,
            this.tblCellJournalPartySr,
            this.tblCellPrincipalPartySr,
            this.tblCellPrincipalSr,
            this.tblCellDaysSr,
            this.tblCellInterestSr,
            this.tblCellRunningBalanceSr});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// tblCellEntryDatesr
			// 
			this.tblCellEntryDatesr.BorderColor = System.Drawing.Color.Black;
			this.tblCellEntryDatesr.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.tblCellEntryDatesr.CanGrow = false;
			this.tblCellEntryDatesr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TheDate", "{0:dd-MM-yy}")});
			this.tblCellEntryDatesr.Name = "tblCellEntryDatesr";
			this.tblCellEntryDatesr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.tblCellEntryDatesr.StylePriority.UseBorderColor = false;
			this.tblCellEntryDatesr.StylePriority.UseBorders = false;
			this.tblCellEntryDatesr.StylePriority.UsePadding = false;
			this.tblCellEntryDatesr.StylePriority.UseTextAlignment = false;
			this.tblCellEntryDatesr.Text = "Date";
			this.tblCellEntryDatesr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.tblCellEntryDatesr.Weight = 0.6361848227446866D;
			// 
			// tblCellBranchSr
			// 
			this.tblCellBranchSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellBranchSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellBranchSr.CanGrow = false;
			this.tblCellBranchSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Branch")});
			this.tblCellBranchSr.Name = "tblCellBranchSr";
			this.tblCellBranchSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellBranchSr.StylePriority.UseBorderColor = false;
			this.tblCellBranchSr.StylePriority.UseBorders = false;
			this.tblCellBranchSr.StylePriority.UsePadding = false;
			this.tblCellBranchSr.StylePriority.UseTextAlignment = false;
			this.tblCellBranchSr.Text = "Branch";
			this.tblCellBranchSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellBranchSr.Weight = 0.4438700256729059D;
			// 
			// tblCellVrNoSr
			// 
			this.tblCellVrNoSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellVrNoSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellVrNoSr.CanGrow = false;
			this.tblCellVrNoSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VrNo", "{0:n2}")});
			this.tblCellVrNoSr.Name = "tblCellVrNoSr";
			this.tblCellVrNoSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellVrNoSr.StylePriority.UseBorderColor = false;
			this.tblCellVrNoSr.StylePriority.UseBorders = false;
			this.tblCellVrNoSr.StylePriority.UsePadding = false;
			this.tblCellVrNoSr.StylePriority.UseTextAlignment = false;
			this.tblCellVrNoSr.Text = "Voucher No";
			this.tblCellVrNoSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellVrNoSr.Weight = 1.1839220481199106D;
			// 
			// tblCellJournalPartySr
			// 
			this.tblCellJournalPartySr.BorderColor = System.Drawing.Color.Black;
			this.tblCellJournalPartySr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellJournalPartySr.CanGrow = false;
			this.tblCellJournalPartySr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JournalParty", "{0:n2}")});
			this.tblCellJournalPartySr.Name = "tblCellJournalPartySr";
			this.tblCellJournalPartySr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellJournalPartySr.StylePriority.UseBorderColor = false;
			this.tblCellJournalPartySr.StylePriority.UseBorders = false;
			this.tblCellJournalPartySr.StylePriority.UsePadding = false;
			this.tblCellJournalPartySr.StylePriority.UseTextAlignment = false;
			this.tblCellJournalPartySr.Text = "Journal Party";
			this.tblCellJournalPartySr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellJournalPartySr.Weight = 1.1839213836050415D;
			// 
			// tblCellPrincipalPartySr
			// 
			this.tblCellPrincipalPartySr.BorderColor = System.Drawing.Color.Black;
			this.tblCellPrincipalPartySr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellPrincipalPartySr.CanGrow = false;
			this.tblCellPrincipalPartySr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EntityName", "{0:n2}")});
			this.tblCellPrincipalPartySr.Name = "tblCellPrincipalPartySr";
			this.tblCellPrincipalPartySr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellPrincipalPartySr.StylePriority.UseBorderColor = false;
			this.tblCellPrincipalPartySr.StylePriority.UseBorders = false;
			this.tblCellPrincipalPartySr.StylePriority.UsePadding = false;
			this.tblCellPrincipalPartySr.StylePriority.UseTextAlignment = false;
			this.tblCellPrincipalPartySr.Text = "Entity Name";
			this.tblCellPrincipalPartySr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellPrincipalPartySr.Weight = 1.1839218726309713D;
			// 
			// tblCellPrincipalSr
			// 
			this.tblCellPrincipalSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellPrincipalSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellPrincipalSr.CanGrow = false;
			this.tblCellPrincipalSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Principal")});
			this.tblCellPrincipalSr.Name = "tblCellPrincipalSr";
			this.tblCellPrincipalSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellPrincipalSr.StylePriority.UseBorderColor = false;
			this.tblCellPrincipalSr.StylePriority.UseBorders = false;
			this.tblCellPrincipalSr.StylePriority.UsePadding = false;
			this.tblCellPrincipalSr.StylePriority.UseTextAlignment = false;
			this.tblCellPrincipalSr.Text = "Principal";
			this.tblCellPrincipalSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellPrincipalSr.Weight = 0.55717695732306789D;
			// 
			// tblCellDaysSr
			// 
			this.tblCellDaysSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellDaysSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellDaysSr.CanGrow = false;
			this.tblCellDaysSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Days", "{0:n2}")});
			this.tblCellDaysSr.Name = "tblCellDaysSr";
			this.tblCellDaysSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellDaysSr.StylePriority.UseBorderColor = false;
			this.tblCellDaysSr.StylePriority.UseBorders = false;
			this.tblCellDaysSr.StylePriority.UsePadding = false;
			this.tblCellDaysSr.StylePriority.UseTextAlignment = false;
			this.tblCellDaysSr.Text = "Days";
			this.tblCellDaysSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellDaysSr.Weight = 0.73340262037751014D;
			// 
			// tblCellInterestSr
			// 
			this.tblCellInterestSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellInterestSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellInterestSr.CanGrow = false;
			this.tblCellInterestSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Interest", "{0:n2}")});
			this.tblCellInterestSr.Name = "tblCellInterestSr";
			this.tblCellInterestSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellInterestSr.StylePriority.UseBorderColor = false;
			this.tblCellInterestSr.StylePriority.UseBorders = false;
			this.tblCellInterestSr.StylePriority.UsePadding = false;
			this.tblCellInterestSr.StylePriority.UseTextAlignment = false;
			this.tblCellInterestSr.Text = "Interest";
			this.tblCellInterestSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellInterestSr.Weight = 0.7334035904898291D;
			// 
			// tblCellRunningBalanceSr
			// 
			this.tblCellRunningBalanceSr.BorderColor = System.Drawing.Color.Black;
			this.tblCellRunningBalanceSr.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.tblCellRunningBalanceSr.CanGrow = false;
			this.tblCellRunningBalanceSr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RunningBalance", "{0:n2}")});
			this.tblCellRunningBalanceSr.Name = "tblCellRunningBalanceSr";
			this.tblCellRunningBalanceSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellRunningBalanceSr.StylePriority.UseBorderColor = false;
			this.tblCellRunningBalanceSr.StylePriority.UseBorders = false;
			this.tblCellRunningBalanceSr.StylePriority.UsePadding = false;
			this.tblCellRunningBalanceSr.StylePriority.UseTextAlignment = false;
			this.tblCellRunningBalanceSr.Text = "Running Balance";
			this.tblCellRunningBalanceSr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellRunningBalanceSr.Weight = 1.1839223410006419D;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 15F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 14F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSelectionCriteria,
            this.LBLSelect,
            this.DateHeader,
            this.CRITERIA,
            this.xrLine2,
            this.lblCompanyName,
            this.lblAddress1,
            this.lblAddress2,
            this.CurrentDateNTime,
            this.CurrentDate,
            this.SrNo,
            this.Sr,
            this.PageNo,
            this.Page,
            this.ClienttLogo,
            this.LBL});
			this.PageHeader.HeightF = 123.1972F;
			this.PageHeader.Name = "PageHeader";
			// 
			// lblSelectionCriteria
			// 
			this.lblSelectionCriteria.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectionCriteria.CanGrow = false;
			this.lblSelectionCriteria.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.SelectionCriteria, "Text", "")});
			this.lblSelectionCriteria.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.lblSelectionCriteria.LocationFloat = new DevExpress.Utils.PointFloat(120.503F, 102.5972F);
			this.lblSelectionCriteria.Name = "SelectionCriteria";
			this.lblSelectionCriteria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSelectionCriteria.SizeF = new System.Drawing.SizeF(439.2081F, 20.60001F);
			this.lblSelectionCriteria.StyleName = "FooterStyle";
			this.lblSelectionCriteria.StylePriority.UseBackColor = false;
			this.lblSelectionCriteria.StylePriority.UseFont = false;
			this.lblSelectionCriteria.StylePriority.UseTextAlignment = false;
			this.lblSelectionCriteria.Text = "SelectionCriteria";
			this.lblSelectionCriteria.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// SelectionCriteria
			// 
			this.SelectionCriteria.Description = "Parameter";
			this.SelectionCriteria.Name = "SelectionCriteria1";
			this.SelectionCriteria.Visible = false;
			// 
			// LBLSelect
			// 
			this.LBLSelect.BackColor = System.Drawing.Color.Transparent;
			this.LBLSelect.BorderColor = System.Drawing.Color.Transparent;
			this.LBLSelect.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.LBLSelect.CanGrow = false;
			this.LBLSelect.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.LBLSelect.LocationFloat = new DevExpress.Utils.PointFloat(7.000033F, 102.5972F);
			this.LBLSelect.Name = "LBLSelect";
			this.LBLSelect.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.LBLSelect.SizeF = new System.Drawing.SizeF(113.503F, 20.60001F);
			this.LBLSelect.StyleName = "HeaderStyle";
			this.LBLSelect.StylePriority.UseBackColor = false;
			this.LBLSelect.StylePriority.UseBorderColor = false;
			this.LBLSelect.StylePriority.UseBorders = false;
			this.LBLSelect.StylePriority.UseFont = false;
			this.LBLSelect.StylePriority.UseTextAlignment = false;
			this.LBLSelect.Text = "Party Selected -";
			this.LBLSelect.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DateHeader
			// 
			this.DateHeader.CanGrow = false;
			this.DateHeader.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
			this.DateHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
			this.DateHeader.LocationFloat = new DevExpress.Utils.PointFloat(7.000023F, 0F);
			this.DateHeader.Name = "DateHeader";
			this.DateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.DateHeader.SizeF = new System.Drawing.SizeF(418.5959F, 21.33F);
			this.DateHeader.StyleName = "Title";
			this.DateHeader.StylePriority.UseFont = false;
			this.DateHeader.StylePriority.UseTextAlignment = false;
			this.DateHeader.Text = "Date Selection Criteria";
			this.DateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// CRITERIA
			// 
			this.CRITERIA.BackColor = System.Drawing.Color.Transparent;
			this.CRITERIA.BorderColor = System.Drawing.Color.Transparent;
			this.CRITERIA.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.CRITERIA.CanGrow = false;
			this.CRITERIA.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.CRITERIA.LocationFloat = new DevExpress.Utils.PointFloat(674.7111F, 106.1972F);
			this.CRITERIA.Name = "CRITERIA";
			this.CRITERIA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.CRITERIA.SizeF = new System.Drawing.SizeF(75F, 17F);
			this.CRITERIA.StylePriority.UseBackColor = false;
			this.CRITERIA.StylePriority.UseBorderColor = false;
			this.CRITERIA.StylePriority.UseBorders = false;
			this.CRITERIA.StylePriority.UseFont = false;
			this.CRITERIA.StylePriority.UseTextAlignment = false;
			this.CRITERIA.Text = "Selection Criteria :";
			this.CRITERIA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLine2
			// 
			this.xrLine2.BackColor = System.Drawing.Color.White;
			this.xrLine2.BorderWidth = 1F;
			this.xrLine2.ForeColor = System.Drawing.Color.Black;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 21.33001F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(764.62F, 2F);
			this.xrLine2.StyleName = "Title";
			this.xrLine2.StylePriority.UseBackColor = false;
			this.xrLine2.StylePriority.UseBorderWidth = false;
			this.xrLine2.StylePriority.UseForeColor = false;
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
			this.lblCompanyName.CanGrow = false;
			this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address2, "Text", "")});
			this.lblCompanyName.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(7F, 64.99999F);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCompanyName.SizeF = new System.Drawing.SizeF(452.9893F, 17F);
			this.lblCompanyName.StyleName = "Title";
			this.lblCompanyName.StylePriority.UseBackColor = false;
			this.lblCompanyName.StylePriority.UseFont = false;
			this.lblCompanyName.StylePriority.UseTextAlignment = false;
			this.lblCompanyName.Text = "lblCompanyName";
			this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// Address1
			// 
			this.Address1.Name = "Address1";
			this.Address1.Visible = false;
			// 
			// lblAddress2
			// 
			this.lblAddress2.BackColor = System.Drawing.Color.Transparent;
			this.lblAddress2.CanGrow = false;
			this.lblAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address1, "Text", "")});
			this.lblAddress2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.lblAddress2.LocationFloat = new DevExpress.Utils.PointFloat(7F, 48F);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAddress2.SizeF = new System.Drawing.SizeF(452.9893F, 17F);
			this.lblAddress2.StyleName = "Title";
			this.lblAddress2.StylePriority.UseBackColor = false;
			this.lblAddress2.StylePriority.UseFont = false;
			this.lblAddress2.StylePriority.UseTextAlignment = false;
			this.lblAddress2.Text = "lblAddress2";
			this.lblAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblAddress2.WordWrap = false;
			// 
			// Address2
			// 
			this.Address2.Name = "Address2";
			this.Address2.Visible = false;
			// 
			// lblAddress1
			// 
			this.lblAddress1.BorderColor = System.Drawing.Color.Black;
			this.lblAddress1.CanGrow = false;
			this.lblAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", "")});
			this.lblAddress1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
			this.lblAddress1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
			this.lblAddress1.LocationFloat = new DevExpress.Utils.PointFloat(7F, 25F);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAddress1.SizeF = new System.Drawing.SizeF(452.9893F, 23F);
			this.lblAddress1.StyleName = "Title";
			this.lblAddress1.StylePriority.UseBorderColor = false;
			this.lblAddress1.StylePriority.UseFont = false;
			this.lblAddress1.StylePriority.UseTextAlignment = false;
			this.lblAddress1.Text = "lblAddress1";
			this.lblAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// CompanyName
			// 
			this.CompanyName.Name = "CompanyName";
			this.CompanyName.Visible = false;
			// 
			// CurrentDateNTime
			// 
			this.CurrentDateNTime.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.CurrentDateNTime.LocationFloat = new DevExpress.Utils.PointFloat(615.9613F, 0F);
			this.CurrentDateNTime.Name = "CurrentDateNTime";
			this.CurrentDateNTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.CurrentDateNTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.CurrentDateNTime.SizeF = new System.Drawing.SizeF(46.93307F, 17F);
			this.CurrentDateNTime.StylePriority.UseFont = false;
			this.CurrentDateNTime.StylePriority.UseTextAlignment = false;
			this.CurrentDateNTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.CurrentDateNTime.TextFormatString = "{0:dd-MMM-yyyy hh:mm tt}";
			// 
			// CurrentDate
			// 
			this.CurrentDate.CanGrow = false;
			this.CurrentDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.CurrentDate.LocationFloat = new DevExpress.Utils.PointFloat(678.3512F, 0F);
			this.CurrentDate.Name = "CurrentDate";
			this.CurrentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.CurrentDate.SizeF = new System.Drawing.SizeF(51.04187F, 17F);
			this.CurrentDate.StylePriority.UseFont = false;
			this.CurrentDate.Text = "Run Date:";
			// 
			// SrNo
			// 
			this.SrNo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.SrNo.LocationFloat = new DevExpress.Utils.PointFloat(729.3932F, 0F);
			this.SrNo.Name = "SrNo";
			this.SrNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.SrNo.SizeF = new System.Drawing.SizeF(42.22229F, 17F);
			this.SrNo.StylePriority.UseFont = false;
			// 
			// Sr
			// 
			this.Sr.CanGrow = false;
			this.Sr.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.Sr.LocationFloat = new DevExpress.Utils.PointFloat(441.2689F, 0F);
			this.Sr.Name = "Sr";
			this.Sr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.Sr.SizeF = new System.Drawing.SizeF(56.25F, 17F);
			this.Sr.StylePriority.UseFont = false;
			this.Sr.Text = "Page No:";
			// 
			// PageNo
			// 
			this.PageNo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.PageNo.LocationFloat = new DevExpress.Utils.PointFloat(497.5191F, 0F);
			this.PageNo.Name = "PageNo";
			this.PageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.PageNo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.PageNo.SizeF = new System.Drawing.SizeF(58.33337F, 17F);
			this.PageNo.StylePriority.UseFont = false;
			this.PageNo.TextFormatString = "{0:dd-MM-yy}";
			// 
			// Page
			// 
			this.Page.CanGrow = false;
			this.Page.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.Page.LocationFloat = new DevExpress.Utils.PointFloat(559.7112F, 0F);
			this.Page.Name = "Page";
			this.Page.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.Page.SizeF = new System.Drawing.SizeF(56.25006F, 17F);
			this.Page.StylePriority.UseFont = false;
			this.Page.StylePriority.UseTextAlignment = false;
			this.Page.Text = "Time :";
			this.Page.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ClienttLogo
			// 
			this.ClienttLogo.LocationFloat = new DevExpress.Utils.PointFloat(605.3854F, 25F);
			this.ClienttLogo.Name = "ClienttLogo";
			this.ClienttLogo.SizeF = new System.Drawing.SizeF(144.3257F, 57F);
			this.ClienttLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// LBL
			// 
			this.LBL.BackColor = System.Drawing.Color.Transparent;
			this.LBL.BorderColor = System.Drawing.Color.Transparent;
			this.LBL.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.LBL.CanGrow = false;
			this.LBL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DateCriteria, "Text", "")});
			this.LBL.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.LBL.LocationFloat = new DevExpress.Utils.PointFloat(7.000032F, 81.99999F);
			this.LBL.Name = "LBL";
			this.LBL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.LBL.SizeF = new System.Drawing.SizeF(400.1243F, 20.59717F);
			this.LBL.StyleName = "Title";
			this.LBL.StylePriority.UseBackColor = false;
			this.LBL.StylePriority.UseBorderColor = false;
			this.LBL.StylePriority.UseBorders = false;
			this.LBL.StylePriority.UseFont = false;
			this.LBL.StylePriority.UseTextAlignment = false;
			this.LBL.Text = "LBL";
			this.LBL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DateCriteria
			// 
			this.DateCriteria.Description = "Parameter";
			this.DateCriteria.Name = "DateCriteria";
			this.DateCriteria.Visible = false;
			// 
			// FileName
			// 
			this.FileName.Name = "FileName";
			this.FileName.Visible = false;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetailEntryDate,
            this.xrLine1});
			this.GroupHeader2.HeightF = 19.58333F;
			this.GroupHeader2.Level = 1;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// tblDetailEntryDate
			// 
			this.tblDetailEntryDate.BorderColor = System.Drawing.Color.White;
			this.tblDetailEntryDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tblDetailEntryDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
			this.tblDetailEntryDate.LocationFloat = new DevExpress.Utils.PointFloat(7.000033F, 0F);
			this.tblDetailEntryDate.Name = "tblDetailEntryDate";
			this.tblDetailEntryDate.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
			this.tblDetailEntryDate.SizeF = new System.Drawing.SizeF(748.2663F, 17.5F);
			this.tblDetailEntryDate.StylePriority.UseBorderColor = false;
			this.tblDetailEntryDate.StylePriority.UseBorders = false;
			this.tblDetailEntryDate.StylePriority.UseFont = false;
			this.tblDetailEntryDate.StylePriority.UseTextAlignment = false;
			this.tblDetailEntryDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tblCellEntryDatevalue,
            this.tblCellBranchValue,
            this.tblCellVrNoValue,
            this.tblCellPartyValue,
            this.tblCellBranch,
            this.tblCellVrNoValuee});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Weight = 1D;
			// 
			// tblCellEntryDatevalue
			// 
			this.tblCellEntryDatevalue.BackColor = System.Drawing.Color.Transparent;
			this.tblCellEntryDatevalue.CanGrow = false;
			this.tblCellEntryDatevalue.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellEntryDatevalue.Name = "tblCellEntryDatevalue";
			this.tblCellEntryDatevalue.StyleName = "SubHeader";
			this.tblCellEntryDatevalue.StylePriority.UseBackColor = false;
			this.tblCellEntryDatevalue.StylePriority.UseFont = false;
			this.tblCellEntryDatevalue.Text = "THEDATE";
			this.tblCellEntryDatevalue.Weight = 0.25700026680308891D;
			// 
			// tblCellBranchValue
			// 
			this.tblCellBranchValue.BackColor = System.Drawing.Color.Transparent;
			this.tblCellBranchValue.CanGrow = false;
			this.tblCellBranchValue.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellBranchValue.Name = "tblCellBranchValue";
			this.tblCellBranchValue.StyleName = "DetailStyle";
			this.tblCellBranchValue.StylePriority.UseBackColor = false;
			this.tblCellBranchValue.StylePriority.UseFont = false;
			this.tblCellBranchValue.Weight = 1.0817026758260848D;
			this.tblCellBranchValue.WordWrap = false;
			// 
			// tblCellVrNoValue
			// 
			this.tblCellVrNoValue.BackColor = System.Drawing.Color.Transparent;
			this.tblCellVrNoValue.CanGrow = false;
			this.tblCellVrNoValue.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellVrNoValue.ForeColor = System.Drawing.Color.Black;
			this.tblCellVrNoValue.Name = "tblCellVrNoValue";
			this.tblCellVrNoValue.StyleName = "SubHeader";
			this.tblCellVrNoValue.StylePriority.UseBackColor = false;
			this.tblCellVrNoValue.StylePriority.UseFont = false;
			this.tblCellVrNoValue.StylePriority.UseTextAlignment = false;
			this.tblCellVrNoValue.Text = "VrNo";
			this.tblCellVrNoValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.tblCellVrNoValue.Weight = 0.28348507498159464D;
			// 
			// tblCellPartyValue
			// 
			this.tblCellPartyValue.BackColor = System.Drawing.Color.Transparent;
			this.tblCellPartyValue.CanGrow = false;
			this.tblCellPartyValue.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellPartyValue.Name = "tblCellPartyValue";
			this.tblCellPartyValue.StyleName = "DetailStyle";
			this.tblCellPartyValue.StylePriority.UseBackColor = false;
			this.tblCellPartyValue.StylePriority.UseFont = false;
			this.tblCellPartyValue.Weight = 0.52969587814975067D;
			this.tblCellPartyValue.WordWrap = false;
			// 
			// tblCellBranch
			// 
			this.tblCellBranch.BackColor = System.Drawing.Color.Transparent;
			this.tblCellBranch.CanGrow = false;
			this.tblCellBranch.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellBranch.Name = "tblCellBranch";
			this.tblCellBranch.StyleName = "SubHeader";
			this.tblCellBranch.StylePriority.UseBackColor = false;
			this.tblCellBranch.StylePriority.UseFont = false;
			this.tblCellBranch.Text = "BranchName";
			this.tblCellBranch.Weight = 0.29193763553907365D;
			// 
			// tblCellVrNoValuee
			// 
			this.tblCellVrNoValuee.BackColor = System.Drawing.Color.Transparent;
			this.tblCellVrNoValuee.CanGrow = false;
			this.tblCellVrNoValuee.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellVrNoValuee.Name = "tblCellVrNoValuee";
			this.tblCellVrNoValuee.StyleName = "DetailStyle";
			this.tblCellVrNoValuee.StylePriority.UseBackColor = false;
			this.tblCellVrNoValuee.StylePriority.UseBorderColor = false;
			this.tblCellVrNoValuee.StylePriority.UseFont = false;
			this.tblCellVrNoValuee.Weight = 0.3441724732032893D;
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 17.5F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(748.2664F, 2.083334F);
			// 
			// GroupHeader3
			// 
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelOpn,
            this.xrLabeltotalInterest,
            this.xrLabelInterestTxt,
            this.totalInterest,
            this.xrLabelTotalOpn,
            this.totalOpening,
            this.xrLabelGrandR,
            this.xrLabelGrand,
            this.xrLabelBW,
            this.xrLabelBW1});
			this.GroupHeader3.HeightF = 50F;
			this.GroupHeader3.Level = 2;
			this.GroupHeader3.Name = "GroupHeader3";
			this.GroupHeader3.RepeatEveryPage = true;
			// 
			// xrLabelOpn
			// 
			this.xrLabelOpn.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelOpn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelOpn.CanGrow = false;
			this.xrLabelOpn.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelOpn.ForeColor = System.Drawing.Color.Black;
			this.xrLabelOpn.LocationFloat = new DevExpress.Utils.PointFloat(502.2687F, 0F);
			this.xrLabelOpn.Name = "xrLabelOpn";
			this.xrLabelOpn.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabelOpn.SizeF = new System.Drawing.SizeF(139.9976F, 25F);
			this.xrLabelOpn.StyleName = "Totals";
			this.xrLabelOpn.StylePriority.UseBorderColor = false;
			this.xrLabelOpn.StylePriority.UsePadding = false;
			this.xrLabelOpn.StylePriority.UseTextAlignment = false;
			this.xrLabelOpn.Text = "Opening";
			this.xrLabelOpn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabeltotalInterest
			// 
			this.xrLabeltotalInterest.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabeltotalInterest.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabeltotalInterest.CanGrow = false;
			this.xrLabeltotalInterest.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabeltotalInterest.ForeColor = System.Drawing.Color.Black;
			this.xrLabeltotalInterest.LocationFloat = new DevExpress.Utils.PointFloat(7.000033F, 0F);
			this.xrLabeltotalInterest.Name = "xrLabeltotalInterest";
			this.xrLabeltotalInterest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabeltotalInterest.SizeF = new System.Drawing.SizeF(60.72095F, 50F);
			this.xrLabeltotalInterest.StyleName = "ColumnHeader";
			this.xrLabeltotalInterest.StylePriority.UseBorderColor = false;
			this.xrLabeltotalInterest.StylePriority.UsePadding = false;
			this.xrLabeltotalInterest.StylePriority.UseTextAlignment = false;
			this.xrLabeltotalInterest.Text = "Date";
			this.xrLabeltotalInterest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelInterestTxt
			// 
			this.xrLabelInterestTxt.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelInterestTxt.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelInterestTxt.CanGrow = false;
			this.xrLabelInterestTxt.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelInterestTxt.ForeColor = System.Drawing.Color.Black;
			this.xrLabelInterestTxt.LocationFloat = new DevExpress.Utils.PointFloat(67.72099F, 0F);
			this.xrLabelInterestTxt.Name = "xrLabelInterestTxt";
			this.xrLabelInterestTxt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabelInterestTxt.SizeF = new System.Drawing.SizeF(42.36538F, 50F);
			this.xrLabelInterestTxt.StyleName = "ColumnHeader";
			this.xrLabelInterestTxt.StylePriority.UseBorderColor = false;
			this.xrLabelInterestTxt.StylePriority.UsePadding = false;
			this.xrLabelInterestTxt.StylePriority.UseTextAlignment = false;
			this.xrLabelInterestTxt.Text = "Branch";
			this.xrLabelInterestTxt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// totalInterest
			// 
			this.totalInterest.BackColor = System.Drawing.Color.CornflowerBlue;
			this.totalInterest.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.totalInterest.CanGrow = false;
			this.totalInterest.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.totalInterest.ForeColor = System.Drawing.Color.Black;
			this.totalInterest.LocationFloat = new DevExpress.Utils.PointFloat(110.0864F, 0F);
			this.totalInterest.Name = "totalInterest";
			this.totalInterest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.totalInterest.SizeF = new System.Drawing.SizeF(113F, 50F);
			this.totalInterest.StyleName = "ColumnHeader";
			this.totalInterest.StylePriority.UseBorderColor = false;
			this.totalInterest.StylePriority.UsePadding = false;
			this.totalInterest.StylePriority.UseTextAlignment = false;
			this.totalInterest.Text = "Voucher No";
			this.totalInterest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelTotalOpn
			// 
			this.xrLabelTotalOpn.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelTotalOpn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelTotalOpn.CanGrow = false;
			this.xrLabelTotalOpn.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelTotalOpn.ForeColor = System.Drawing.Color.Black;
			this.xrLabelTotalOpn.LocationFloat = new DevExpress.Utils.PointFloat(223.0864F, 0F);
			this.xrLabelTotalOpn.Name = "xrLabelTotalOpn";
			this.xrLabelTotalOpn.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabelTotalOpn.SizeF = new System.Drawing.SizeF(113F, 50F);
			this.xrLabelTotalOpn.StyleName = "ColumnHeader";
			this.xrLabelTotalOpn.StylePriority.UseBorderColor = false;
			this.xrLabelTotalOpn.StylePriority.UsePadding = false;
			this.xrLabelTotalOpn.StylePriority.UseTextAlignment = false;
			this.xrLabelTotalOpn.Text = "Journal Party";
			this.xrLabelTotalOpn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// totalOpening
			// 
			this.totalOpening.BackColor = System.Drawing.Color.CornflowerBlue;
			this.totalOpening.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.totalOpening.CanGrow = false;
			this.totalOpening.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.totalOpening.ForeColor = System.Drawing.Color.Black;
			this.totalOpening.LocationFloat = new DevExpress.Utils.PointFloat(336.0864F, 0F);
			this.totalOpening.Name = "totalOpening";
			this.totalOpening.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.totalOpening.SizeF = new System.Drawing.SizeF(113F, 50F);
			this.totalOpening.StyleName = "ColumnHeader";
			this.totalOpening.StylePriority.UseBorderColor = false;
			this.totalOpening.StylePriority.UsePadding = false;
			this.totalOpening.StylePriority.UseTextAlignment = false;
			this.totalOpening.Text = "Entity Name";
			this.totalOpening.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelGrandR
			// 
			this.xrLabelGrandR.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelGrandR.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelGrandR.CanGrow = false;
			this.xrLabelGrandR.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelGrandR.ForeColor = System.Drawing.Color.Black;
			this.xrLabelGrandR.LocationFloat = new DevExpress.Utils.PointFloat(449.0864F, 0F);
			this.xrLabelGrandR.Name = "xrLabelGrandR";
			this.xrLabelGrandR.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabelGrandR.SizeF = new System.Drawing.SizeF(53.18F, 50F);
			this.xrLabelGrandR.StyleName = "ColumnHeader";
			this.xrLabelGrandR.StylePriority.UseBorderColor = false;
			this.xrLabelGrandR.StylePriority.UsePadding = false;
			this.xrLabelGrandR.StylePriority.UseTextAlignment = false;
			this.xrLabelGrandR.Text = "Principal";
			this.xrLabelGrandR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelGrand
			// 
			this.xrLabelGrand.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelGrand.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelGrand.CanGrow = false;
			this.xrLabelGrand.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelGrand.ForeColor = System.Drawing.Color.Black;
			this.xrLabelGrand.LocationFloat = new DevExpress.Utils.PointFloat(502.2664F, 25F);
			this.xrLabelGrand.Name = "xrLabelGrand";
			this.xrLabelGrand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelGrand.SizeF = new System.Drawing.SizeF(70F, 25F);
			this.xrLabelGrand.StyleName = "ColumnHeader";
			this.xrLabelGrand.StylePriority.UseBorderColor = false;
			this.xrLabelGrand.StylePriority.UsePadding = false;
			this.xrLabelGrand.StylePriority.UseTextAlignment = false;
			this.xrLabelGrand.Text = "Days";
			this.xrLabelGrand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelBW
			// 
			this.xrLabelBW.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelBW.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelBW.CanGrow = false;
			this.xrLabelBW.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelBW.ForeColor = System.Drawing.Color.Black;
			this.xrLabelBW.LocationFloat = new DevExpress.Utils.PointFloat(572.2664F, 25F);
			this.xrLabelBW.Name = "xrLabelBW";
			this.xrLabelBW.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelBW.SizeF = new System.Drawing.SizeF(70F, 25F);
			this.xrLabelBW.StyleName = "ColumnHeader";
			this.xrLabelBW.StylePriority.UseBorderColor = false;
			this.xrLabelBW.StylePriority.UsePadding = false;
			this.xrLabelBW.StylePriority.UseTextAlignment = false;
			this.xrLabelBW.Text = "Interest";
			this.xrLabelBW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabelBW1
			// 
			this.xrLabelBW1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrLabelBW1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabelBW1.CanGrow = false;
			this.xrLabelBW1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.xrLabelBW1.ForeColor = System.Drawing.Color.Black;
			this.xrLabelBW1.LocationFloat = new DevExpress.Utils.PointFloat(642.2664F, 0F);
			this.xrLabelBW1.Name = "xrLabelBW1";
			this.xrLabelBW1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabelBW1.SizeF = new System.Drawing.SizeF(113.0001F, 50F);
			this.xrLabelBW1.StyleName = "ColumnHeader";
			this.xrLabelBW1.StylePriority.UseBorderColor = false;
			this.xrLabelBW1.StylePriority.UsePadding = false;
			this.xrLabelBW1.StylePriority.UseTextAlignment = false;
			this.xrLabelBW1.Text = "Running Balance";
			this.xrLabelBW1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
			this.GroupFooter2.HeightF = 20F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// xrTable1
			// 
			this.xrTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			this.xrTable1.BorderColor = System.Drawing.Color.Black;
			this.xrTable1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
			this.xrTable1.ForeColor = System.Drawing.Color.White;
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 0F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(748.27F, 20F);
			this.xrTable1.StylePriority.UseBackColor = false;
			this.xrTable1.StylePriority.UseBorderColor = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseForeColor = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tblCellTotals,
            this.tblCellEntryDate});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// tblCellTotals
			// 
			this.tblCellTotals.BackColor = System.Drawing.Color.CornflowerBlue;
			this.tblCellTotals.BorderColor = System.Drawing.Color.Black;
			this.tblCellTotals.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.tblCellTotals.CanGrow = false;
			this.tblCellTotals.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
			this.tblCellTotals.Name = "tblCellTotals";
			this.tblCellTotals.StyleName = "Totals";
			this.tblCellTotals.StylePriority.UseBorderColor = false;
			this.tblCellTotals.StylePriority.UseBorders = false;
			this.tblCellTotals.StylePriority.UseFont = false;
			this.tblCellTotals.StylePriority.UseTextAlignment = false;
			this.tblCellTotals.Text = "Totals";
			this.tblCellTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.tblCellTotals.Weight = 1.3904418268302683D;
			// 
			// tblCellEntryDate
			// 
			this.tblCellEntryDate.BackColor = System.Drawing.Color.CornflowerBlue;
			this.tblCellEntryDate.BorderColor = System.Drawing.Color.Black;
			this.tblCellEntryDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.tblCellEntryDate.CanGrow = false;
			this.tblCellEntryDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RunningBalance")});
			this.tblCellEntryDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
			this.tblCellEntryDate.Name = "tblCellEntryDate";
			this.tblCellEntryDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.tblCellEntryDate.StyleName = "Totals";
			this.tblCellEntryDate.StylePriority.UseBorderColor = false;
			this.tblCellEntryDate.StylePriority.UseBorders = false;
			this.tblCellEntryDate.StylePriority.UseFont = false;
			this.tblCellEntryDate.StylePriority.UsePadding = false;
			this.tblCellEntryDate.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:n2}";
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tblCellEntryDate.Summary = xrSummary1;
			this.tblCellEntryDate.Text = "tblCellEntryDate";
			this.tblCellEntryDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tblCellEntryDate.Weight = 6.4070632859679355D;
			// 
			// CustomeParameter
			// 
			this.CustomeParameter.Name = "CustomeParameter";
			this.CustomeParameter.Visible = false;
			// 
			// Title
			// 
			this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
			this.Title.Name = "Title";
			// 
			// HeaderStyle
			// 
			this.HeaderStyle.BackColor = System.Drawing.Color.White;
			this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
			this.HeaderStyle.Name = "HeaderStyle";
			// 
			// FooterStyle
			// 
			this.FooterStyle.BackColor = System.Drawing.Color.White;
			this.FooterStyle.ForeColor = System.Drawing.Color.Black;
			this.FooterStyle.Name = "FooterStyle";
			// 
			// SubHeader
			// 
			this.SubHeader.BackColor = System.Drawing.Color.White;
			this.SubHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.SubHeader.Name = "SubHeader";
			// 
			// DetailStyle
			// 
			this.DetailStyle.BackColor = System.Drawing.Color.White;
			this.DetailStyle.ForeColor = System.Drawing.Color.Black;
			this.DetailStyle.Name = "DetailStyle";
			// 
			// Totals
			// 
			this.Totals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
			this.Totals.ForeColor = System.Drawing.Color.Black;
			this.Totals.Name = "Totals";
			// 
			// ColumnHeader
			// 
			this.ColumnHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ColumnHeader.ForeColor = System.Drawing.Color.Black;
			this.ColumnHeader.Name = "ColumnHeader";
			// 
			// GrandTotals
			// 
			this.GrandTotals.BackColor = System.Drawing.Color.Orange;
			this.GrandTotals.ForeColor = System.Drawing.Color.White;
			this.GrandTotals.Name = "GrandTotals";
			// 
			// EvenStyle
			// 
			this.EvenStyle.BackColor = System.Drawing.Color.White;
			this.EvenStyle.ForeColor = System.Drawing.Color.Black;
			this.EvenStyle.Name = "EvenStyle";
			// 
			// OddStyle
			// 
			this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
			this.OddStyle.ForeColor = System.Drawing.Color.Black;
			this.OddStyle.Name = "OddStyle";
			// 
			// Sorting
			// 
			this.Sorting.Description = "Parameter1";
			this.Sorting.Name = "Sorting";
			this.Sorting.Visible = false;
			// 
			// FinYear
			// 
			this.FinYear.Name = "FinYear";
			this.FinYear.Visible = false;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
			this.PageFooter.HeightF = 2F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrLine3
			// 
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(7.00354F, 0F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(748.27F, 2F);
			// 
			// RunningBalanceRpt
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupFooter2,
            this.PageFooter});
			this.Margins = new DevExpress.Drawing.DXMargins(23, 27, 15, 14);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Address1,
            this.Address2,
            this.CompanyName,
            this.FileName,
            this.FinYear,
            this.DateCriteria,
            this.CustomeParameter,
            this.Sorting,
            this.SelectionCriteria});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.HeaderStyle,
            this.FooterStyle,
            this.SubHeader,
            this.DetailStyle,
            this.Totals,
            this.ColumnHeader,
            this.GrandTotals,
            this.EvenStyle,
            this.OddStyle});
			this.Version = "23.1";
			this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.DataSourceDemand);
			((System.ComponentModel.ISupportInitialize)(this.tblHeaderEntryDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDetailEntryDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
