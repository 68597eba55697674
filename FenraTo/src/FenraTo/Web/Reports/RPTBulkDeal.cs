/*
 * Builds a DevExpress bulk-deal report whose detail rows come from an XML file in the download
 * folder. The constructor lays out the bands, reads the current user and subscribes to
 * DataSourceDemanded. When the report needs data, the handler sets the logo from that user's firm
 * number, resolves parameter1's file name through ResolveDownloadFile, loads the file into a
 * DataTable and binds it. Header labels take their text from hidden parameters the caller fills,
 * and the top margin's BeforePrint hides run-date and page-info controls according to two flag
 * parameters.
 */
namespace FenraTo.Web.Reports
{
	using System;
	using DevExpress.XtraReports.UI;
	using SolvoRa.Report;
	using DevExpress.XtraReports.Parameters;
	using System.Drawing;
	using System.Collections.Generic;
	/// <summary>
	/// Bulk-deal report. Rows come from an XML file that the caller names through parameter1. The
	/// header shows the firm logo, title and parameter-bound values.
	/// </summary>
	public class RPTBulkDeal : SolvoRa.Report.ReportBase {
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string exchnage;
		
		private DevExpress.XtraReports.UI.DetailBand Detail;

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

		/// <summary>
		/// Its cells bind to the columns StockRef, maincode, callput, strike_adjust, status, price
		/// and strike_qty of the loaded table, so the XML must use those element names.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tbl_Body;

		private DevExpress.XtraReports.UI.XRTableRow TableRow2;

		private DevExpress.XtraReports.UI.XRTableCell cell_stockcode;

		private DevExpress.XtraReports.UI.XRTableCell cell_maincode;

		private DevExpress.XtraReports.UI.XRTableCell cell_CallPut;

		/// <summary>
		/// Price uses the format "{0:#,#.00}": 1234.5 prints as 1,234.50, and 0.5 prints as .50
		/// because # prints no leading zero.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cell_price;

		private DevExpress.XtraReports.Parameters.Parameter parameter_Detail2;

		private DevExpress.XtraReports.Parameters.Parameter parameter_Detail1;

		/// <summary>
		/// When its value is the string "P", report_BeforePrint hides the run-date info and the
		/// branch label.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter_Print;

		/// <summary>
		/// When its value is the string "P", report_BeforePrint hides the page-number info and the
		/// entity label.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter_Detail3;

		private DevExpress.XtraReports.Parameters.Parameter parameter_Print_e;

		/// <summary>
		/// Holds the XML file name, resolved against the download folder when data is demanded.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter1;

		private DevExpress.XtraReports.UI.XRTableCell cell_strike;

		private DevExpress.XtraReports.UI.XRTableCell cell_status;

		private DevExpress.XtraReports.UI.XRTableCell cell_qty;

		private DevExpress.XtraReports.Parameters.Parameter parameter_Header1;

		private DevExpress.XtraReports.Parameters.Parameter parameter_PrintPage_e;

		/// <summary>
		/// Holds only a horizontal rule; the run date, page numbering and user labels are placed in
		/// the page header instead.
		/// </summary>
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

		/// <summary>
		/// The column headers sit in this band, so they repeat on every page above the detail rows.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

		private DevExpress.XtraReports.UI.XRTable xrTable1;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

		private DevExpress.XtraReports.UI.XRTableCell cell_StockCodeHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_MainCodeHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_CallPutHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_StrikeHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_StatusHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_PriceHeader;

		private DevExpress.XtraReports.UI.XRTableCell cell_QtyHeader;

		private DevExpress.XtraReports.UI.XRPageInfo PageFooterPageInfo;

		private DevExpress.XtraReports.UI.XRLabel lbl_FirmDisplay;

		private DevExpress.XtraReports.UI.XRLabel lbl_CurEntity;

		private DevExpress.XtraReports.UI.XRLabel lbl_CurBranch;

		private DevExpress.XtraReports.UI.XRPageInfo PageFooterDate;

		private DevExpress.XtraReports.UI.XRLabel lbl_ReportNameFooter;

		private DevExpress.XtraReports.UI.XRLabel lbl_UserID;

		private DevExpress.XtraReports.UI.XRPageInfo PageTimeFooter;

		private DevExpress.XtraReports.UI.XRLabel lbl_WrkStation;

		private DevExpress.XtraReports.UI.XRLabel lbl_CurUser;

		private DevExpress.XtraReports.UI.XRLabel lbl_Biz;

		/// <summary>
		/// Sized 155 by 55 with ZoomImage, so a logo of any size is scaled to fit while keeping its
		/// proportions.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPictureBox img_XrFirmLogo;

		private DevExpress.XtraReports.UI.XRTable tbl_Header;

		private DevExpress.XtraReports.UI.XRTableRow tbl_Header_TopRow;

		private DevExpress.XtraReports.UI.XRTableCell cell_ClientTitle;

		private DevExpress.XtraReports.UI.XRTableCell cell_ClientColon;

		private DevExpress.XtraReports.UI.XRTableCell cell_Client;

		private DevExpress.XtraReports.UI.XRTableCell cell_SecondTitle;

		private DevExpress.XtraReports.UI.XRTableCell cell_SecondColon;

		private DevExpress.XtraReports.UI.XRTableCell cell_SecondValue;

		private DevExpress.XtraReports.UI.XRControlStyle TableHeaderBorder;

		private DevExpress.XtraReports.UI.XRControlStyle TableRowBorder;

		private DevExpress.XtraReports.UI.XRControlStyle TableRowOddLt;

		private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle3;

		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;

		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;

		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;

		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;

		private DevExpress.XtraReports.UI.XRControlStyle TableRowEven;

		private DevExpress.XtraReports.UI.XRControlStyle TableRowOdd;

		private DevExpress.XtraReports.UI.XRLine xrLine1;

		private DevExpress.XtraReports.UI.XRTable tbl_Total;

		private DevExpress.XtraReports.UI.XRTableRow TableRow4;

		private DevExpress.XtraReports.UI.XRTableCell cell_strike_post_com;

		private DevExpress.XtraReports.UI.XRTableCell cell_TotalColon;

		private DevExpress.XtraReports.UI.XRTableCell cell_commse_earned;

		private DevExpress.XtraReports.UI.XRLine xrLine3;

		private Model.modUser _CurUser = new Model.modUser();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first so the bands, parameters and BeforePrint hookup exist.
		/// RequestParameters is turned off so the viewer does not prompt for parameter values;
		/// these are all hidden and set in code.
		/// </summary>
		public RPTBulkDeal() {
			InitializeComponent();
			// The user is read once at construction. The firm number used for the logo comes from
			// this object.
			_CurUser = AppUser.GetUserObj();

			// 订阅数据源请求事件
			this.RequestParameters = false;
			// The data is bound on demand rather than in the constructor, so parameter1 is already
			// set by the caller when the file is read.
			this.DataSourceDemanded += new EventHandler<System.EventArgs>(this.RPTBulkDeal_DataSourceDemanded);

		}
		/// <summary>
		/// Plain get and set over the field, with no checks on the value.
		/// </summary>
		public string Exchnage {
			get { return exchnage;	 }
			set { exchnage = value ;}
		}

		/// <summary>
		/// Runs when the report asks for data: it sets the firm logo and then loads the rows.
		/// </summary>
		private void RPTBulkDeal_DataSourceDemanded(object sender, System.EventArgs e) {
			// Uses the firm number captured in the constructor, so one report object keeps that
			// user's logo for every data request.
			string _ImageUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(_CurUser.FirmNumber);
			// The picture box keeps its designer image unless the firm has a logo address.
			if (!string.IsNullOrWhiteSpace(_ImageUrl))
				this.img_XrFirmLogo.ImageUrl = _ImageUrl;

			// 读取Xml文件
			System.Data.DataTable _tempDs = new System.Data.DataTable();
			// parameter1 carries the XML file name. If it is unset, the null-conditional passes
			// null, so the path resolves to the folder itself and ReadXml fails.
			_tempDs.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), (Parameters["parameter1"].Value)?.ToString()));
			// The table is renamed after loading so that the data member name the bindings see
			// stays the same whatever table name the XML file holds.
			_tempDs.TableName = "Tb1";
			// Setting DataSource here, inside the demand handler, means the table is read again
			// each time the report asks for data.
			this.DataSource = _tempDs;
		}

		/// <summary>
		/// Resolves a file name against the download folder and refuses any result that leaves it,
		/// for example through ".." segments or a rooted name. An empty or null base path means the
		/// current directory.
		/// </summary>
		private static string ResolveDownloadFile(string basePath, string fileName) {
			// A null base path is treated the same as an empty one.
			string prefix = basePath ?? string.Empty;
			// GetFullPath normalises the root, so a base of "C:\dl\sub\..\" compares as "C:\dl\".
			string root = System.IO.Path.GetFullPath(prefix.Length == 0 ? "." : prefix);
			// A base counts as a folder when it is empty or ends with either separator, so
			// "C:\dl\" and "C:\dl/" both do.
			bool isFolder = prefix.Length == 0
				|| prefix.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())
				|| prefix.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString());
			// The trailing separator stops a sibling folder sharing the prefix from matching.
			// Without it, root "C:\dl" would also accept "C:\dl2\x.xml".
			if (isFolder && !root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				root += System.IO.Path.DirectorySeparatorChar;
			// The candidate path is built from the raw prefix, not from the normalised root, so a
			// prefix without a trailing separator is joined straight onto the file name. Example:
			// "C:\dl\" plus "a.xml" gives "C:\dl\a.xml", which passes.
			string fullPath = System.IO.Path.GetFullPath(prefix + fileName);
			// The comparison ignores case because Windows paths are case-insensitive. An ordinal
			// comparison keeps culture rules from changing the result.
			if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				throw new UnauthorizedAccessException("The requested file is outside the download folder.");
			// Only reached after the prefix check. Example: base "C:\dl\" with name "..\x.xml"
			// resolves to "C:\x.xml", which does not start with "C:\dl\", so the method throws
			// instead.
			return fullPath;
		}

		//打印判断
		private void report_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			// Wired to the top margin's BeforePrint in InitializeComponent, so it runs before the
			// top margin prints. Equals on the parameter value is true only when that value equals
			// the string "P", so the check is case-sensitive.
			if (parameter_Print.Value.Equals("P")) {
				PageFooterDate.Visible = false;
				lbl_CurBranch.Visible = false;
			}
			// Checked on its own rather than as an else branch, so both flags can hide their
			// controls in the same run.
			if (parameter_Detail3.Value.Equals("P")) {
				PageFooterPageInfo.Visible = false;
				lbl_CurEntity.Visible = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The container is disposed only when disposing is true, meaning an explicit Dispose
			// call, and not during finalisation.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.tbl_Body = new DevExpress.XtraReports.UI.XRTable();
			this.TableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cell_stockcode = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_maincode = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_CallPut = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_strike = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_status = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_price = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_qty = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.parameter_Header1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter_Print_e = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter_PrintPage_e = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter_Detail1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter_Detail2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.parameter_Print = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter_Detail3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cell_StockCodeHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_MainCodeHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_CallPutHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_StrikeHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_StatusHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_PriceHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_QtyHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageFooterPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbl_FirmDisplay = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_CurEntity = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_CurBranch = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooterDate = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbl_ReportNameFooter = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_UserID = new DevExpress.XtraReports.UI.XRLabel();
			this.PageTimeFooter = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbl_WrkStation = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_CurUser = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_Biz = new DevExpress.XtraReports.UI.XRLabel();
			this.img_XrFirmLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.tbl_Header = new DevExpress.XtraReports.UI.XRTable();
			this.tbl_Header_TopRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.cell_ClientTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_ClientColon = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_Client = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_SecondTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_SecondColon = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_SecondValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.TableHeaderBorder = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableRowBorder = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableRowOddLt = new DevExpress.XtraReports.UI.XRControlStyle();
			this.XrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableRowEven = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableRowOdd = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.tbl_Total = new DevExpress.XtraReports.UI.XRTable();
			this.TableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cell_strike_post_com = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_TotalColon = new DevExpress.XtraReports.UI.XRTableCell();
			this.cell_commse_earned = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(this.tbl_Body)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_Total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbl_Body});
			this.Detail.HeightF = 20F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// tbl_Body
			// 
			this.tbl_Body.EvenStyleName = "TableRowEven";
			this.tbl_Body.Font = new System.Drawing.Font("Arial", 6.75F);
			this.tbl_Body.LocationFloat = new DevExpress.Utils.PointFloat(13.125F, 0F);
			this.tbl_Body.Name = "tbl_Body";
			this.tbl_Body.OddStyleName = "TableRowOdd";
			this.tbl_Body.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow2});
			this.tbl_Body.SizeF = new System.Drawing.SizeF(812.88F, 20F);
			this.tbl_Body.StylePriority.UseFont = false;
			// 
			// TableRow2
			// 
			this.TableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell_stockcode,
            this.cell_maincode,
            this.cell_CallPut,
            this.cell_strike,
            this.cell_status,
            this.cell_price,
            this.cell_qty});
			this.TableRow2.Name = "TableRow2";
			this.TableRow2.Weight = 1D;
			// 
			// cell_stockcode
			// 
			this.cell_stockcode.BorderColor = System.Drawing.Color.Black;
			this.cell_stockcode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_stockcode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StockRef")});
			this.cell_stockcode.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_stockcode.Name = "cell_stockcode";
			this.cell_stockcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.cell_stockcode.StylePriority.UseBorderColor = false;
			this.cell_stockcode.StylePriority.UseBorders = false;
			this.cell_stockcode.StylePriority.UseFont = false;
			this.cell_stockcode.StylePriority.UsePadding = false;
			this.cell_stockcode.StylePriority.UseTextAlignment = false;
			this.cell_stockcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_stockcode.Weight = 0.2872020423071346D;
			// 
			// cell_maincode
			// 
			this.cell_maincode.BorderColor = System.Drawing.Color.Black;
			this.cell_maincode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_maincode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "maincode")});
			this.cell_maincode.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_maincode.Name = "cell_maincode";
			this.cell_maincode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.cell_maincode.StylePriority.UseBorderColor = false;
			this.cell_maincode.StylePriority.UseBorders = false;
			this.cell_maincode.StylePriority.UseFont = false;
			this.cell_maincode.StylePriority.UsePadding = false;
			this.cell_maincode.StylePriority.UseTextAlignment = false;
			this.cell_maincode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_maincode.Weight = 0.6525574634757209D;
			// 
			// cell_CallPut
			// 
			this.cell_CallPut.BorderColor = System.Drawing.Color.Black;
			this.cell_CallPut.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_CallPut.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "callput")});
			this.cell_CallPut.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_CallPut.Name = "cell_CallPut";
			this.cell_CallPut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.cell_CallPut.StylePriority.UseBorderColor = false;
			this.cell_CallPut.StylePriority.UseBorders = false;
			this.cell_CallPut.StylePriority.UseFont = false;
			this.cell_CallPut.StylePriority.UsePadding = false;
			this.cell_CallPut.StylePriority.UseTextAlignment = false;
			this.cell_CallPut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_CallPut.Weight = 0.34317102362705343D;
			// 
			// cell_strike
			// 
			this.cell_strike.BorderColor = System.Drawing.Color.Black;
			this.cell_strike.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_strike.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "strike_adjust")});
			this.cell_strike.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_strike.Name = "cell_strike";
			this.cell_strike.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.cell_strike.StylePriority.UseBorderColor = false;
			this.cell_strike.StylePriority.UseBorders = false;
			this.cell_strike.StylePriority.UseFont = false;
			this.cell_strike.StylePriority.UsePadding = false;
			this.cell_strike.StylePriority.UseTextAlignment = false;
			this.cell_strike.Text = "cell_strike";
			this.cell_strike.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_strike.Weight = 0.6639396735617958D;
			// 
			// cell_status
			// 
			this.cell_status.BorderColor = System.Drawing.Color.Black;
			this.cell_status.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_status.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "status")});
			this.cell_status.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_status.Name = "cell_status";
			this.cell_status.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.cell_status.StylePriority.UseBorderColor = false;
			this.cell_status.StylePriority.UseBorders = false;
			this.cell_status.StylePriority.UseFont = false;
			this.cell_status.StylePriority.UsePadding = false;
			this.cell_status.StylePriority.UseTextAlignment = false;
			this.cell_status.Text = "cell_status";
			this.cell_status.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cell_status.Weight = 0.35283368556597206D;
			// 
			// cell_price
			// 
			this.cell_price.BorderColor = System.Drawing.Color.Black;
			this.cell_price.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_price.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "price", "{0:#,#.00}")});
			this.cell_price.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_price.Name = "cell_price";
			this.cell_price.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.cell_price.StylePriority.UseBorderColor = false;
			this.cell_price.StylePriority.UseBorders = false;
			this.cell_price.StylePriority.UseFont = false;
			this.cell_price.StylePriority.UsePadding = false;
			this.cell_price.StylePriority.UseTextAlignment = false;
			this.cell_price.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cell_price.Weight = 0.3526064185046868D;
			// 
			// cell_qty
			// 
			this.cell_qty.BorderColor = System.Drawing.Color.Black;
			this.cell_qty.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.cell_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "strike_qty")});
			this.cell_qty.Font = new System.Drawing.Font("Arial", 6.75F);
			this.cell_qty.Name = "cell_qty";
			this.cell_qty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.cell_qty.StylePriority.UseBorderColor = false;
			this.cell_qty.StylePriority.UseBorders = false;
			this.cell_qty.StylePriority.UseFont = false;
			this.cell_qty.StylePriority.UsePadding = false;
			this.cell_qty.StylePriority.UseTextAlignment = false;
			this.cell_qty.Text = "cell_qty";
			this.cell_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cell_qty.Weight = 0.4362337054630221D;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 10F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.report_BeforePrint);
			// 
			// parameter_Header1
			// 
			this.parameter_Header1.Name = "parameter_Header1";
			this.parameter_Header1.Visible = false;
			// 
			// parameter_Print_e
			// 
			this.parameter_Print_e.Name = "parameter_Print_e";
			this.parameter_Print_e.Visible = false;
			// 
			// parameter_PrintPage_e
			// 
			this.parameter_PrintPage_e.Name = "parameter_PrintPage_e";
			this.parameter_PrintPage_e.Visible = false;
			// 
			// parameter_Detail1
			// 
			this.parameter_Detail1.Description = "parameter_Detail1";
			this.parameter_Detail1.Name = "parameter_Detail1";
			this.parameter_Detail1.Visible = false;
			// 
			// parameter_Detail2
			// 
			this.parameter_Detail2.Description = "parameter_Detail2";
			this.parameter_Detail2.Name = "parameter_Detail2";
			this.parameter_Detail2.Visible = false;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 10F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// parameter_Print
			// 
			this.parameter_Print.Name = "parameter_Print";
			this.parameter_Print.Visible = false;
			// 
			// parameter_Detail3
			// 
			this.parameter_Detail3.Name = "parameter_Detail3";
			this.parameter_Detail3.Visible = false;
			// 
			// parameter1
			// 
			this.parameter1.Name = "parameter1";
			this.parameter1.Visible = false;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
			this.PageFooter.HeightF = 9.102321F;
			this.PageFooter.Name = "PageFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.tbl_Total,
            this.xrTable1,
            this.PageFooterPageInfo,
            this.lbl_FirmDisplay,
            this.lbl_CurEntity,
            this.lbl_CurBranch,
            this.PageFooterDate,
            this.lbl_ReportNameFooter,
            this.lbl_UserID,
            this.PageTimeFooter,
            this.lbl_WrkStation,
            this.lbl_CurUser,
            this.lbl_Biz,
            this.img_XrFirmLogo,
            this.tbl_Header});
			this.PageHeader.HeightF = 136.3484F;
			this.PageHeader.Name = "PageHeader";
			// 
			// xrTable1
			// 
			this.xrTable1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrTable1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(13.125F, 111.3484F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(812.8749F, 24.99999F);
			this.xrTable1.StylePriority.UseBackColor = false;
			this.xrTable1.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.BackColor = System.Drawing.Color.DarkOrange;
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell_StockCodeHeader,
            this.cell_MainCodeHeader,
            this.cell_CallPutHeader,
            this.cell_StrikeHeader,
            this.cell_StatusHeader,
            this.cell_PriceHeader,
            this.cell_QtyHeader});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.StylePriority.UseBackColor = false;
			this.xrTableRow1.StylePriority.UseBorderColor = false;
			this.xrTableRow1.Weight = 0.8076924593773399D;
			// 
			// cell_StockCodeHeader
			// 
			this.cell_StockCodeHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_StockCodeHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_StockCodeHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.cell_StockCodeHeader.CanGrow = false;
			this.cell_StockCodeHeader.ForeColor = System.Drawing.Color.White;
			this.cell_StockCodeHeader.Name = "cell_StockCodeHeader";
			this.cell_StockCodeHeader.StyleName = "xrControlStyle6";
			this.cell_StockCodeHeader.StylePriority.UseBorderColor = false;
			this.cell_StockCodeHeader.StylePriority.UseBorders = false;
			this.cell_StockCodeHeader.StylePriority.UseTextAlignment = false;
			this.cell_StockCodeHeader.Text = "Option Code";
			this.cell_StockCodeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_StockCodeHeader.Weight = 0.2864025587259687D;
			// 
			// cell_MainCodeHeader
			// 
			this.cell_MainCodeHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_MainCodeHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_MainCodeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_MainCodeHeader.CanGrow = false;
			this.cell_MainCodeHeader.ForeColor = System.Drawing.Color.White;
			this.cell_MainCodeHeader.Name = "cell_MainCodeHeader";
			this.cell_MainCodeHeader.StyleName = "xrControlStyle6";
			this.cell_MainCodeHeader.StylePriority.UseBorderColor = false;
			this.cell_MainCodeHeader.StylePriority.UseBorders = false;
			this.cell_MainCodeHeader.StylePriority.UseTextAlignment = false;
			this.cell_MainCodeHeader.Text = "Option";
			this.cell_MainCodeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_MainCodeHeader.Weight = 0.650740929916839D;
			// 
			// cell_CallPutHeader
			// 
			this.cell_CallPutHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_CallPutHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_CallPutHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_CallPutHeader.CanGrow = false;
			this.cell_CallPutHeader.ForeColor = System.Drawing.Color.White;
			this.cell_CallPutHeader.Name = "cell_CallPutHeader";
			this.cell_CallPutHeader.StyleName = "xrControlStyle6";
			this.cell_CallPutHeader.StylePriority.UseBorderColor = false;
			this.cell_CallPutHeader.StylePriority.UseBorders = false;
			this.cell_CallPutHeader.StylePriority.UseTextAlignment = false;
			this.cell_CallPutHeader.Text = "Call/Put";
			this.cell_CallPutHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_CallPutHeader.Weight = 0.34221575814553845D;
			// 
			// cell_StrikeHeader
			// 
			this.cell_StrikeHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_StrikeHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_StrikeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_StrikeHeader.CanGrow = false;
			this.cell_StrikeHeader.ForeColor = System.Drawing.Color.White;
			this.cell_StrikeHeader.Name = "cell_StrikeHeader";
			this.cell_StrikeHeader.StyleName = "xrControlStyle6";
			this.cell_StrikeHeader.StylePriority.UseBorderColor = false;
			this.cell_StrikeHeader.StylePriority.UseBorders = false;
			this.cell_StrikeHeader.StylePriority.UseTextAlignment = false;
			this.cell_StrikeHeader.Text = "Strike";
			this.cell_StrikeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_StrikeHeader.Weight = 0.6620916048371304D;
			// 
			// cell_StatusHeader
			// 
			this.cell_StatusHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_StatusHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_StatusHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_StatusHeader.CanGrow = false;
			this.cell_StatusHeader.ForeColor = System.Drawing.Color.White;
			this.cell_StatusHeader.Name = "cell_StatusHeader";
			this.cell_StatusHeader.StyleName = "xrControlStyle6";
			this.cell_StatusHeader.StylePriority.UseBorderColor = false;
			this.cell_StatusHeader.StylePriority.UseBorders = false;
			this.cell_StatusHeader.StylePriority.UseTextAlignment = false;
			this.cell_StatusHeader.Text = "Status";
			this.cell_StatusHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_StatusHeader.Weight = 0.35185146850127647D;
			// 
			// cell_PriceHeader
			// 
			this.cell_PriceHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_PriceHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_PriceHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_PriceHeader.CanGrow = false;
			this.cell_PriceHeader.ForeColor = System.Drawing.Color.White;
			this.cell_PriceHeader.Name = "cell_PriceHeader";
			this.cell_PriceHeader.StyleName = "xrControlStyle6";
			this.cell_PriceHeader.StylePriority.UseBorderColor = false;
			this.cell_PriceHeader.StylePriority.UseBorders = false;
			this.cell_PriceHeader.StylePriority.UseTextAlignment = false;
			this.cell_PriceHeader.Text = "Price";
			this.cell_PriceHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_PriceHeader.Weight = 0.35162479407560165D;
			// 
			// cell_QtyHeader
			// 
			this.cell_QtyHeader.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cell_QtyHeader.BorderColor = System.Drawing.Color.Black;
			this.cell_QtyHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cell_QtyHeader.CanGrow = false;
			this.cell_QtyHeader.ForeColor = System.Drawing.Color.White;
			this.cell_QtyHeader.Name = "cell_QtyHeader";
			this.cell_QtyHeader.StyleName = "xrControlStyle6";
			this.cell_QtyHeader.StylePriority.UseBorderColor = false;
			this.cell_QtyHeader.StylePriority.UseBorders = false;
			this.cell_QtyHeader.StylePriority.UseTextAlignment = false;
			this.cell_QtyHeader.Text = "Qty";
			this.cell_QtyHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.cell_QtyHeader.Weight = 0.435019147604236D;
			// 
			// PageFooterPageInfo
			// 
			this.PageFooterPageInfo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.PageFooterPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(336.2553F, 0F);
			this.PageFooterPageInfo.Name = "PageFooterPageInfo";
			this.PageFooterPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.PageFooterPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
			this.PageFooterPageInfo.SizeF = new System.Drawing.SizeF(86.51639F, 16.25499F);
			this.PageFooterPageInfo.StylePriority.UseFont = false;
			this.PageFooterPageInfo.StylePriority.UsePadding = false;
			this.PageFooterPageInfo.TextFormatString = "Page {0} of {1}";
			// 
			// lbl_FirmDisplay
			// 
			this.lbl_FirmDisplay.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbl_FirmDisplay.LocationFloat = new DevExpress.Utils.PointFloat(671.2777F, 0F);
			this.lbl_FirmDisplay.Name = "lbl_FirmDisplay";
			this.lbl_FirmDisplay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.lbl_FirmDisplay.SizeF = new System.Drawing.SizeF(69.37494F, 16.25F);
			this.lbl_FirmDisplay.StylePriority.UseFont = false;
			this.lbl_FirmDisplay.StylePriority.UsePadding = false;
			this.lbl_FirmDisplay.Text = "lbl_FirmDisplay";
			// 
			// lbl_CurEntity
			// 
			this.lbl_CurEntity.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbl_CurEntity.LocationFloat = new DevExpress.Utils.PointFloat(261.2553F, 0F);
			this.lbl_CurEntity.Name = "lbl_CurEntity";
			this.lbl_CurEntity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.lbl_CurEntity.SizeF = new System.Drawing.SizeF(75F, 16.25499F);
			this.lbl_CurEntity.StylePriority.UseFont = false;
			this.lbl_CurEntity.StylePriority.UsePadding = false;
			this.lbl_CurEntity.Text = "Entity";
			// 
			// lbl_CurBranch
			// 
			this.lbl_CurBranch.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbl_CurBranch.LocationFloat = new DevExpress.Utils.PointFloat(13.12501F, 0F);
			this.lbl_CurBranch.Name = "lbl_CurBranch";
			this.lbl_CurBranch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.lbl_CurBranch.SizeF = new System.Drawing.SizeF(77.07523F, 17.25F);
			this.lbl_CurBranch.StylePriority.UseFont = false;
			this.lbl_CurBranch.StylePriority.UsePadding = false;
			this.lbl_CurBranch.Text = "Branch";
			// 
			// PageFooterDate
			// 
			this.PageFooterDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.PageFooterDate.LocationFloat = new DevExpress.Utils.PointFloat(90.20026F, 0F);
			this.PageFooterDate.Name = "PageFooterDate";
			this.PageFooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.PageFooterDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.PageFooterDate.SizeF = new System.Drawing.SizeF(107.29F, 17.255F);
			this.PageFooterDate.StylePriority.UseFont = false;
			this.PageFooterDate.StylePriority.UsePadding = false;
			this.PageFooterDate.TextFormatString = "Run on {0:dd MMM yyyy hh:mm:ss}";
			// 
			// lbl_ReportNameFooter
			// 
			this.lbl_ReportNameFooter.CanGrow = false;
			this.lbl_ReportNameFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter_Detail2, "Text", "")});
			this.lbl_ReportNameFooter.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.lbl_ReportNameFooter.ForeColor = System.Drawing.Color.Black;
			this.lbl_ReportNameFooter.LocationFloat = new DevExpress.Utils.PointFloat(261.2553F, 49.13495F);
			this.lbl_ReportNameFooter.Name = "lbl_ReportNameFooter";
			this.lbl_ReportNameFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.lbl_ReportNameFooter.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
			this.lbl_ReportNameFooter.StyleName = "TableHeaderBorder";
			this.lbl_ReportNameFooter.StylePriority.UseFont = false;
			this.lbl_ReportNameFooter.StylePriority.UsePadding = false;
			this.lbl_ReportNameFooter.StylePriority.UseTextAlignment = false;
			this.lbl_ReportNameFooter.Text = "Bulk Deal";
			this.lbl_ReportNameFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lbl_ReportNameFooter.WordWrap = false;
			// 
			// lbl_UserID
			// 
			this.lbl_UserID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbl_UserID.LocationFloat = new DevExpress.Utils.PointFloat(13.12501F, 49.13495F);
			this.lbl_UserID.Name = "lbl_UserID";
			this.lbl_UserID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_UserID.SizeF = new System.Drawing.SizeF(247.2056F, 18.83334F);
			this.lbl_UserID.StyleName = "TableHeaderBorder";
			this.lbl_UserID.StylePriority.UseFont = false;
			this.lbl_UserID.StylePriority.UseTextAlignment = false;
			this.lbl_UserID.Text = "lbl_UserID";
			this.lbl_UserID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// PageTimeFooter
			// 
			this.PageTimeFooter.Font = new System.Drawing.Font("Arial", 8.25F);
			this.PageTimeFooter.LocationFloat = new DevExpress.Utils.PointFloat(740.6526F, 0F);
			this.PageTimeFooter.Name = "PageTimeFooter";
			this.PageTimeFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.PageTimeFooter.SizeF = new System.Drawing.SizeF(70.34735F, 16.25F);
			this.PageTimeFooter.StylePriority.UseFont = false;
			this.PageTimeFooter.StylePriority.UsePadding = false;
			// 
			// lbl_WrkStation
			// 
			this.lbl_WrkStation.BorderColor = System.Drawing.Color.Black;
			this.lbl_WrkStation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter_Detail1, "Text", "")});
			this.lbl_WrkStation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbl_WrkStation.ForeColor = System.Drawing.Color.MediumOrchid;
			this.lbl_WrkStation.LocationFloat = new DevExpress.Utils.PointFloat(13.12501F, 26.13497F);
			this.lbl_WrkStation.Name = "lbl_WrkStation";
			this.lbl_WrkStation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_WrkStation.SizeF = new System.Drawing.SizeF(436.1169F, 23F);
			this.lbl_WrkStation.StyleName = "TableHeaderBorder";
			this.lbl_WrkStation.StylePriority.UseBorderColor = false;
			this.lbl_WrkStation.StylePriority.UseFont = false;
			this.lbl_WrkStation.StylePriority.UseTextAlignment = false;
			this.lbl_WrkStation.Text = "Debug##*/*/*/*/*";
			this.lbl_WrkStation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lbl_CurUser
			// 
			this.lbl_CurUser.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbl_CurUser.LocationFloat = new DevExpress.Utils.PointFloat(497.6942F, 0F);
			this.lbl_CurUser.Name = "lbl_CurUser";
			this.lbl_CurUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.lbl_CurUser.SizeF = new System.Drawing.SizeF(80.00009F, 16.25F);
			this.lbl_CurUser.StylePriority.UseFont = false;
			this.lbl_CurUser.StylePriority.UsePadding = false;
			this.lbl_CurUser.Text = "User ID";
			// 
			// lbl_Biz
			// 
			this.lbl_Biz.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lbl_Biz.LocationFloat = new DevExpress.Utils.PointFloat(577.6944F, 0F);
			this.lbl_Biz.Multiline = true;
			this.lbl_Biz.Name = "lbl_Biz";
			this.lbl_Biz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			this.lbl_Biz.SizeF = new System.Drawing.SizeF(39.58325F, 16.25F);
			this.lbl_Biz.StylePriority.UseFont = false;
			this.lbl_Biz.StylePriority.UsePadding = false;
			this.lbl_Biz.Text = "lbl_Biz";
			// 
			// img_XrFirmLogo
			// 
			this.img_XrFirmLogo.LocationFloat = new DevExpress.Utils.PointFloat(671F, 22.13497F);
			this.img_XrFirmLogo.Name = "img_XrFirmLogo";
			this.img_XrFirmLogo.SizeF = new System.Drawing.SizeF(155F, 55F);
			this.img_XrFirmLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// tbl_Header
			// 
			this.tbl_Header.Font = new System.Drawing.Font("Arial", 8F);
			this.tbl_Header.ForeColor = System.Drawing.Color.Black;
			this.tbl_Header.LocationFloat = new DevExpress.Utils.PointFloat(13.125F, 67.96831F);
			this.tbl_Header.Name = "tbl_Header";
			this.tbl_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tbl_Header_TopRow});
			this.tbl_Header.SizeF = new System.Drawing.SizeF(466.9383F, 20F);
			this.tbl_Header.StylePriority.UseFont = false;
			this.tbl_Header.StylePriority.UseForeColor = false;
			this.tbl_Header.StylePriority.UseTextAlignment = false;
			this.tbl_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tbl_Header_TopRow
			// 
			this.tbl_Header_TopRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell_ClientTitle,
            this.cell_ClientColon,
            this.cell_Client,
            this.cell_SecondTitle,
            this.cell_SecondColon,
            this.cell_SecondValue});
			this.tbl_Header_TopRow.Name = "tbl_Header_TopRow";
			this.tbl_Header_TopRow.Weight = 1D;
			// 
			// cell_ClientTitle
			// 
			this.cell_ClientTitle.BackColor = System.Drawing.Color.Transparent;
			this.cell_ClientTitle.BorderColor = System.Drawing.Color.Black;
			this.cell_ClientTitle.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_ClientTitle.ForeColor = System.Drawing.Color.Black;
			this.cell_ClientTitle.Name = "cell_ClientTitle";
			this.cell_ClientTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_ClientTitle.StyleName = "TableRowBorder";
			this.cell_ClientTitle.StylePriority.UseBackColor = false;
			this.cell_ClientTitle.StylePriority.UseBorderColor = false;
			this.cell_ClientTitle.StylePriority.UseFont = false;
			this.cell_ClientTitle.StylePriority.UseTextAlignment = false;
			this.cell_ClientTitle.Text = "Client Name";
			this.cell_ClientTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_ClientTitle.Weight = 0.06511361992895229D;
			// 
			// cell_ClientColon
			// 
			this.cell_ClientColon.BorderColor = System.Drawing.Color.Black;
			this.cell_ClientColon.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_ClientColon.ForeColor = System.Drawing.Color.Black;
			this.cell_ClientColon.Name = "cell_ClientColon";
			this.cell_ClientColon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_ClientColon.StylePriority.UseBorderColor = false;
			this.cell_ClientColon.StylePriority.UseFont = false;
			this.cell_ClientColon.StylePriority.UseForeColor = false;
			this.cell_ClientColon.StylePriority.UsePadding = false;
			this.cell_ClientColon.StylePriority.UseTextAlignment = false;
			this.cell_ClientColon.Text = ":";
			this.cell_ClientColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.cell_ClientColon.Weight = 0.0033950939019316583D;
			// 
			// cell_Client
			// 
			this.cell_Client.BackColor = System.Drawing.Color.Transparent;
			this.cell_Client.BorderColor = System.Drawing.Color.Black;
			this.cell_Client.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter_Print_e, "Text", "Run on {0:dd MMM yyyy hh:mm:ss}")});
			this.cell_Client.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_Client.ForeColor = System.Drawing.Color.Black;
			this.cell_Client.Name = "cell_Client";
			this.cell_Client.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_Client.StyleName = "TableRowOddLt";
			this.cell_Client.StylePriority.UseBackColor = false;
			this.cell_Client.StylePriority.UseBorderColor = false;
			this.cell_Client.StylePriority.UseFont = false;
			this.cell_Client.StylePriority.UseTextAlignment = false;
			this.cell_Client.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_Client.Weight = 0.09943657100915716D;
			// 
			// cell_SecondTitle
			// 
			this.cell_SecondTitle.BackColor = System.Drawing.Color.Transparent;
			this.cell_SecondTitle.BorderColor = System.Drawing.Color.Black;
			this.cell_SecondTitle.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_SecondTitle.ForeColor = System.Drawing.Color.Black;
			this.cell_SecondTitle.Name = "cell_SecondTitle";
			this.cell_SecondTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_SecondTitle.StyleName = "TableRowBorder";
			this.cell_SecondTitle.StylePriority.UseBackColor = false;
			this.cell_SecondTitle.StylePriority.UseBorderColor = false;
			this.cell_SecondTitle.StylePriority.UseFont = false;
			this.cell_SecondTitle.StylePriority.UseTextAlignment = false;
			this.cell_SecondTitle.Text = "cell_SecondTitle";
			this.cell_SecondTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_SecondTitle.Weight = 0.06132840469473541D;
			// 
			// cell_SecondColon
			// 
			this.cell_SecondColon.BorderColor = System.Drawing.Color.Black;
			this.cell_SecondColon.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_SecondColon.ForeColor = System.Drawing.Color.Black;
			this.cell_SecondColon.Name = "cell_SecondColon";
			this.cell_SecondColon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_SecondColon.StylePriority.UseBorderColor = false;
			this.cell_SecondColon.StylePriority.UseFont = false;
			this.cell_SecondColon.StylePriority.UseForeColor = false;
			this.cell_SecondColon.StylePriority.UsePadding = false;
			this.cell_SecondColon.StylePriority.UseTextAlignment = false;
			this.cell_SecondColon.Text = ":";
			this.cell_SecondColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.cell_SecondColon.Weight = 0.004074081518612359D;
			// 
			// cell_SecondValue
			// 
			this.cell_SecondValue.BackColor = System.Drawing.Color.Transparent;
			this.cell_SecondValue.BorderColor = System.Drawing.Color.Black;
			this.cell_SecondValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter_PrintPage_e, "Text", "")});
			this.cell_SecondValue.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_SecondValue.ForeColor = System.Drawing.Color.Black;
			this.cell_SecondValue.Name = "cell_SecondValue";
			this.cell_SecondValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_SecondValue.StyleName = "TableRowOddLt";
			this.cell_SecondValue.StylePriority.UseBackColor = false;
			this.cell_SecondValue.StylePriority.UseBorderColor = false;
			this.cell_SecondValue.StylePriority.UseFont = false;
			this.cell_SecondValue.StylePriority.UseTextAlignment = false;
			this.cell_SecondValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_SecondValue.Weight = 0.08370969495274226D;
			// 
			// TableHeaderBorder
			// 
			this.TableHeaderBorder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
			this.TableHeaderBorder.Name = "TableHeaderBorder";
			// 
			// TableRowBorder
			// 
			this.TableRowBorder.BackColor = System.Drawing.Color.White;
			this.TableRowBorder.ForeColor = System.Drawing.Color.Black;
			this.TableRowBorder.Name = "TableRowBorder";
			// 
			// TableRowOddLt
			// 
			this.TableRowOddLt.BackColor = System.Drawing.Color.White;
			this.TableRowOddLt.ForeColor = System.Drawing.Color.Black;
			this.TableRowOddLt.Name = "TableRowOddLt";
			// 
			// XrControlStyle3
			// 
			this.XrControlStyle3.BackColor = System.Drawing.Color.White;
			this.XrControlStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.XrControlStyle3.Name = "XrControlStyle3";
			// 
			// xrControlStyle4
			// 
			this.xrControlStyle4.BackColor = System.Drawing.Color.White;
			this.xrControlStyle4.ForeColor = System.Drawing.Color.Black;
			this.xrControlStyle4.Name = "xrControlStyle4";
			// 
			// xrControlStyle5
			// 
			this.xrControlStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
			this.xrControlStyle5.ForeColor = System.Drawing.Color.Black;
			this.xrControlStyle5.Name = "xrControlStyle5";
			// 
			// xrControlStyle6
			// 
			this.xrControlStyle6.BackColor = System.Drawing.Color.CornflowerBlue;
			this.xrControlStyle6.ForeColor = System.Drawing.Color.Black;
			this.xrControlStyle6.Name = "xrControlStyle6";
			// 
			// xrControlStyle8
			// 
			this.xrControlStyle8.BackColor = System.Drawing.Color.Orange;
			this.xrControlStyle8.ForeColor = System.Drawing.Color.White;
			this.xrControlStyle8.Name = "xrControlStyle8";
			// 
			// TableRowEven
			// 
			this.TableRowEven.BackColor = System.Drawing.Color.White;
			this.TableRowEven.ForeColor = System.Drawing.Color.Black;
			this.TableRowEven.Name = "TableRowEven";
			// 
			// TableRowOdd
			// 
			this.TableRowOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
			this.TableRowOdd.ForeColor = System.Drawing.Color.Black;
			this.TableRowOdd.Name = "TableRowOdd";
			// 
			// xrLine1
			// 
			this.xrLine1.ForeColor = System.Drawing.Color.Black;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(13.125F, 0F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(812.88F, 2.142858F);
			this.xrLine1.StylePriority.UseForeColor = false;
			// 
			// tbl_Total
			// 
			this.tbl_Total.Font = new System.Drawing.Font("Arial", 8F);
			this.tbl_Total.ForeColor = System.Drawing.Color.Black;
			this.tbl_Total.LocationFloat = new DevExpress.Utils.PointFloat(13.12575F, 87.96831F);
			this.tbl_Total.Name = "tbl_Total";
			this.tbl_Total.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow4});
			this.tbl_Total.SizeF = new System.Drawing.SizeF(466.9376F, 20F);
			this.tbl_Total.StylePriority.UseFont = false;
			this.tbl_Total.StylePriority.UseForeColor = false;
			this.tbl_Total.StylePriority.UseTextAlignment = false;
			this.tbl_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// TableRow4
			// 
			this.TableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell_strike_post_com,
            this.cell_TotalColon,
            this.cell_commse_earned});
			this.TableRow4.Name = "TableRow4";
			this.TableRow4.Weight = 1D;
			// 
			// cell_strike_post_com
			// 
			this.cell_strike_post_com.BackColor = System.Drawing.Color.Transparent;
			this.cell_strike_post_com.BorderColor = System.Drawing.Color.Black;
			this.cell_strike_post_com.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_strike_post_com.ForeColor = System.Drawing.Color.Black;
			this.cell_strike_post_com.Name = "cell_strike_post_com";
			this.cell_strike_post_com.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_strike_post_com.StyleName = "TableRowBorder";
			this.cell_strike_post_com.StylePriority.UseBackColor = false;
			this.cell_strike_post_com.StylePriority.UseBorderColor = false;
			this.cell_strike_post_com.StylePriority.UseFont = false;
			this.cell_strike_post_com.StylePriority.UseTextAlignment = false;
			this.cell_strike_post_com.Text = "parameter_Header1";
			this.cell_strike_post_com.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_strike_post_com.Weight = 0.5614804858028986D;
			// 
			// cell_TotalColon
			// 
			this.cell_TotalColon.BorderColor = System.Drawing.Color.Black;
			this.cell_TotalColon.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_TotalColon.ForeColor = System.Drawing.Color.Black;
			this.cell_TotalColon.Name = "cell_TotalColon";
			this.cell_TotalColon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_TotalColon.StylePriority.UseBorderColor = false;
			this.cell_TotalColon.StylePriority.UseFont = false;
			this.cell_TotalColon.StylePriority.UseForeColor = false;
			this.cell_TotalColon.StylePriority.UsePadding = false;
			this.cell_TotalColon.StylePriority.UseTextAlignment = false;
			this.cell_TotalColon.Text = ":";
			this.cell_TotalColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.cell_TotalColon.Weight = 0.029276562780751393D;
			// 
			// cell_commse_earned
			// 
			this.cell_commse_earned.BackColor = System.Drawing.Color.Transparent;
			this.cell_commse_earned.BorderColor = System.Drawing.Color.Black;
			this.cell_commse_earned.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter_Header1, "Text", "")});
			this.cell_commse_earned.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cell_commse_earned.ForeColor = System.Drawing.Color.Black;
			this.cell_commse_earned.Name = "cell_commse_earned";
			this.cell_commse_earned.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cell_commse_earned.StyleName = "TableRowOddLt";
			this.cell_commse_earned.StylePriority.UseBackColor = false;
			this.cell_commse_earned.StylePriority.UseBorderColor = false;
			this.cell_commse_earned.StylePriority.UseFont = false;
			this.cell_commse_earned.StylePriority.UseTextAlignment = false;
			this.cell_commse_earned.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cell_commse_earned.Weight = 2.1432743399437726D;
			// 
			// xrLine3
			// 
			this.xrLine3.ForeColor = System.Drawing.Color.Black;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(13.12575F, 17.255F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(812.88F, 2.142859F);
			this.xrLine3.StylePriority.UseForeColor = false;
			// 
			// RPTBulkDeal
			//   
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.PageHeader});
			this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter_Detail2,
            this.parameter_Detail1,
            this.parameter_Print,
            this.parameter_Detail3,
            this.parameter_Print_e,
            this.parameter1,
            this.parameter_Header1,
            this.parameter_PrintPage_e});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TableHeaderBorder,
            this.TableRowBorder,
            this.TableRowOddLt,
            this.XrControlStyle3,
            this.xrControlStyle4,
            this.xrControlStyle5,
            this.xrControlStyle6,
            this.xrControlStyle8,
            this.TableRowEven,
            this.TableRowOdd});
			this.Version = "23.1";
			((System.ComponentModel.ISupportInitialize)(this.tbl_Body)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_Total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
