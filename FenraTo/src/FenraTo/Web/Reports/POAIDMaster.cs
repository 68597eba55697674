/*
 * Builds a room list report whose rows come from a compressed file rather than a query. The
 * constructor lays out the controls, loads the current user and shows or hides the run date and
 * time from that user's settings. It also defers data loading to the first DataSourceDemanded
 * event. At that point the handler sets the firm logo and resolves the file name parameter against
 * the download folder, refusing names outside it. It then decompresses the file into a list of
 * POAIDMasterEntity and binds that list. Each page header can then hide the run date or time again
 * according to two parameters.
 */
using BLL;
using ExtensionMethods;
using BLL;
using SolvoRa.Report;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace FenraTo.Web.Reports
{
	/// <summary>
	/// A room list report that loads its rows at print time from a compressed file named by
	/// fileNameParameter.
	/// </summary>
	public class POAIDMaster : ReportBase
	{
		private string exchange;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		/// <summary>
		/// Supplies the title label's text through a data binding set up in InitializeComponent.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter entryStatusParameter;
		private DevExpress.XtraReports.Parameters.Parameter roomIdsParameter;
		private DevExpress.XtraReports.UI.XRTable detailTable;
		private DevExpress.XtraReports.UI.XRTableRow detailTableRow;
		private DevExpress.XtraReports.UI.XRTableCell boardRoomCell;
		private DevExpress.XtraReports.UI.XRTableCell seatingArrangementCell;
		private DevExpress.XtraReports.UI.XRLabel pageLabel;
		private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
		private DevExpress.XtraReports.UI.XRLabel titleLabel;
		private DevExpress.XtraReports.UI.XRTableCell occupiedCell;
		private DevExpress.XtraReports.UI.XRTableCell availableCell;
		private DevExpress.XtraReports.UI.XRTableRow legendTableRow;
		private DevExpress.XtraReports.UI.XRTable legendTable;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTableCell legendSpacerCell;
		private DevExpress.XtraReports.UI.XRTableCell detailSpacerCell;
		private DevExpress.XtraReports.UI.XRLabel statusLabel;
		private DevExpress.XtraReports.UI.XRLabel startDateLabel;
		/// <summary>
		/// Holds the name of the compressed data file, relative to the download path; it is read
		/// only when the data source is demanded.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
		/// <summary>
		/// Compared with "Y" in PageHeader_BeforePrint, together with hideRunTimeParameter.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter hideRunDateParameter;
		private DevExpress.XtraReports.Parameters.Parameter hideRunTimeParameter;
		private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
		private DevExpress.XtraReports.UI.XRLine headerLine;
		private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
		private DevExpress.XtraReports.UI.XRLabel runTimeLabel;
		private DevExpress.XtraReports.UI.XRPageInfo runDateInfo;
		private DevExpress.XtraReports.UI.XRLabel runDateLabel;
		private DevExpress.XtraReports.UI.XRPageInfo runTimeInfo;
		private DevExpress.XtraReports.UI.XRControlStyle fieldCaptionStyle;
		private DevExpress.XtraReports.UI.XRControlStyle pageInfoStyle;
		private DevExpress.XtraReports.UI.XRControlStyle dataFieldStyle;
		private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
		private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
		private DevExpress.XtraReports.UI.XRControlStyle groupHeaderStyle;
		private DevExpress.XtraReports.UI.XRControlStyle headerDataFieldStyle;
		private DevExpress.XtraReports.UI.XRControlStyle groupFooterStyle;
		/// <summary>
		/// The detail table uses masterEvenStyle and masterOddStyle for alternating rows, and both
		/// use the same grey and black, so alternate rows print alike.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle masterEvenStyle;
		private DevExpress.XtraReports.UI.XRControlStyle masterOddStyle;

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components = null;

		public POAIDMaster()
		{
			// Must run first, because ApplyRunDateTimeVisibility writes to controls that are
			// created here.
			InitializeComponent();
			CurrentUser = AppUser.GetUserObj();
			// Reads CurrentUser, so it depends on the assignment just above.
			ApplyRunDateTimeVisibility();

			// Loading is deferred to this event so that parameter values, above all the file name,
			// are set before the file is read.
			this.DataSourceDemanded += OnDataSourceDemanded;
		}

		public string Exchnage { get => exchange; set => exchange = value; }

		private void ApplyRunDateTimeVisibility() /// Check if Show dates/times enabled and hide otherwise
		{
			// Visibility is set from the user's settings at construction; a parameter can hide the
			// date or time later but never show it again.
			runDateInfo.Visible = runDateLabel.Visible = CurrentUser.ShowRunDate;
			runTimeInfo.Visible = runTimeLabel.Visible = CurrentUser.ShowRunTime;
		}

		/// <summary>
		/// The handler detaches itself first, so the file is read and decompressed only once, even
		/// if the data source is demanded again.
		/// </summary>
		private void OnDataSourceDemanded(object sender, EventArgs e)
		{
			// Detaching the DataSourceDemanded event handler.
			this.DataSourceDemanded -= OnDataSourceDemanded;

			/// Set Firm Logo based on Firm
			string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			// The designer image is kept when the firm has no logo URL.
			if (!string.IsNullOrWhiteSpace(logoUrl)) logoPictureBox.ImageUrl = logoUrl;

			/// Get Compressed DataSource passed from Backend
			byte[] fileBytes = Compressor.ConvertFileToByteArr(GetDownloadFilePath(fileNameParameter.Value?.ToString()));
			/// Decompress DataSource
			List<POAIDMasterEntity> source = Compressor.DecompExecute<List<POAIDMasterEntity>>(fileBytes);

			// The detail cells bind to the BOARDROOMSTI and SEATINGARRAINTL fields of each entity
			// in this list.
			this.DataSource = source;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Extra;
		}

		/// <summary>
		/// Returns the download path joined with fileName, or throws UnauthorizedAccessException
		/// when the result falls outside the download folder. A null fileName joins as empty, so
		/// the result is then the base path itself.
		/// </summary>
		private static string GetDownloadFilePath(string fileName)
		{
			// The file name is appended directly with no separator added, so the base path decides
			// whether it names a folder or a prefix.
			string basePath = bllBase.getDownloadPath() ?? string.Empty;
			string filePath = basePath + fileName;
			// An empty base path makes the file name relative, so it is checked against the
			// current directory.
			string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
			bool baseIsFolder = string.IsNullOrEmpty(basePath)
				|| basePath.EndsWith(Path.DirectorySeparatorChar.ToString())
				|| basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString());
			// When the base path does not end in a separator, its last segment is a file-name
			// prefix, not a folder. For example, "D:\dl\rep" concatenated with "x.bin" gives
			// "D:\dl\repx.bin", so the allowed root becomes "D:\dl\".
			if (!baseIsFolder) root = Path.GetDirectoryName(root) ?? root;
			// The trailing separator stops a sibling folder from passing the prefix test. Without
			// it, root "D:\dl" would also accept "D:\dl2\...".
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
			// Resolving filePath to a full path collapses any ".." segments, so a file name that
			// climbs out of the download folder fails this prefix test and the method throws
			// instead of returning a path.
			if (!Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase))
				throw new UnauthorizedAccessException("The requested file is outside the download folder.");
			// The caller gets the unresolved concatenation, not the full path that passed the
			// check.
			return filePath;
		}

		private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			// These checks run on every page header and only ever hide the run date or time, after
			// ApplyRunDateTimeVisibility has set it from the user settings. Only the exact value
			// "Y" hides anything.
			if (hideRunDateParameter.Value.Equals("Y"))
			{
				// The value and its caption are hidden together, so no "Run date:" caption is left
				// with no date beside it.
				runDateInfo.Visible = runDateLabel.Visible = false;
			}
			if (hideRunTimeParameter.Value.Equals("Y"))
			{
				runTimeInfo.Visible = runTimeLabel.Visible = false;
			}
		}

		protected override void Dispose(Boolean disposing)
		{
			// Disposes the container only for an explicit dispose, and the base report is disposed
			// in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the detail, margin and page header bands, the five parameters and the style
		/// sheet. The tables and the report are wrapped in BeginInit and EndInit so that their
		/// settings apply as one batch. The title label's Text is bound to entryStatusParameter.
		/// The legend row shows Available and Occupied cells separated by a narrow white spacer.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			detailTable = new DevExpress.XtraReports.UI.XRTable();
			detailTableRow = new DevExpress.XtraReports.UI.XRTableRow();
			boardRoomCell = new DevExpress.XtraReports.UI.XRTableCell();
			detailSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
			seatingArrangementCell = new DevExpress.XtraReports.UI.XRTableCell();
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			roomIdsParameter = new DevExpress.XtraReports.Parameters.Parameter();
			entryStatusParameter = new DevExpress.XtraReports.Parameters.Parameter();
			pageLabel = new DevExpress.XtraReports.UI.XRLabel();
			pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			titleLabel = new DevExpress.XtraReports.UI.XRLabel();
			occupiedCell = new DevExpress.XtraReports.UI.XRTableCell();
			availableCell = new DevExpress.XtraReports.UI.XRTableCell();
			legendTableRow = new DevExpress.XtraReports.UI.XRTableRow();
			legendSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
			legendTable = new DevExpress.XtraReports.UI.XRTable();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			runTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
			runDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			runDateLabel = new DevExpress.XtraReports.UI.XRLabel();
			runTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
			headerLine = new DevExpress.XtraReports.UI.XRLine();
			subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
			statusLabel = new DevExpress.XtraReports.UI.XRLabel();
			startDateLabel = new DevExpress.XtraReports.UI.XRLabel();
			fileNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
			hideRunDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
			hideRunTimeParameter = new DevExpress.XtraReports.Parameters.Parameter();
			fieldCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			pageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			dataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			groupHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			headerDataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			groupFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			masterEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			masterOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			((System.ComponentModel.ISupportInitialize)(detailTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(legendTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            detailTable});
			Detail.HeightF = 24.79165F;
			Detail.Name = "c84c2de18c434843e8e4fbb88f71ce638";
			Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// detailTable
			// 
			detailTable.EvenStyleName = "MasterEvenStyle";
			detailTable.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			detailTable.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0.4166603F);
			detailTable.Name = "c759ada97898ce19028d656695096f184";
			detailTable.OddStyleName = "MasterOddStyle";
			detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            detailTableRow});
			detailTable.SizeF = new System.Drawing.SizeF(270.1378F, 23.33333F);
			detailTable.StylePriority.UseFont = false;
			// 
			// detailTableRow
			// 
			detailTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            boardRoomCell,
            detailSpacerCell,
            seatingArrangementCell});
			detailTableRow.Name = "cd47668a19500f6ecb020910f5a2dc140";
			detailTableRow.Weight = 1D;
			// 
			// boardRoomCell
			// 
			boardRoomCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "POAIDMaster.BOARDROOMSTI")});
			boardRoomCell.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			boardRoomCell.Name = "cbd71cb7ad3c8253a4a0d623030554856";
			boardRoomCell.StylePriority.UseBorders = false;
			boardRoomCell.StylePriority.UseFont = false;
			boardRoomCell.StylePriority.UseTextAlignment = false;
			boardRoomCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			boardRoomCell.Weight = 0.4909621221637164D;
			// 
			// detailSpacerCell
			// 
			detailSpacerCell.Name = "c876d81bc5ac69f1ba46c4f42aa8c11ec";
			detailSpacerCell.Weight = 0.015369242076416234D;
			// 
			// seatingArrangementCell
			// 
			seatingArrangementCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "POAIDMaster.SEATINGARRAINTL")});
			seatingArrangementCell.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			seatingArrangementCell.Name = "c443f8ab87d5853200e493a24d66a2305";
			seatingArrangementCell.StylePriority.UseFont = false;
			seatingArrangementCell.StylePriority.UseTextAlignment = false;
			seatingArrangementCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			seatingArrangementCell.Weight = 0.5316221303556703D;
			// 
			// TopMargin
			// 
			TopMargin.HeightF = 0F;
			TopMargin.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
			TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			BottomMargin.HeightF = 38.66666F;
			BottomMargin.Name = "c7f4a597312cd0a66fba213b67bf8af57";
			BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// roomIdsParameter
			// 
			roomIdsParameter.Description = "#ROOMIDS";
			roomIdsParameter.Name = "cdc159bbe2ecdcdc88cd39558763df17d";
			roomIdsParameter.Visible = false;
			// 
			// entryStatusParameter
			// 
			entryStatusParameter.Description = "#ENTRYSTATUS~ (C - Certified, T - Temporary, R - Regular, null/absent - Any)";
			entryStatusParameter.Name = "c94bc2dd26201ce2eff77d646a1be226c";
			entryStatusParameter.Visible = false;
			// 
			// pageLabel
			// 
			pageLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(615.5023F, 10.74502F);
			pageLabel.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
			pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			pageLabel.SizeF = new System.Drawing.SizeF(49.58331F, 17F);
			pageLabel.StylePriority.UseFont = false;
			pageLabel.StylePriority.UseTextAlignment = false;
			pageLabel.Text = "Page";
			pageLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// pageNumberInfo
			// 
			pageNumberInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(665.0856F, 10.74501F);
			pageNumberInfo.Name = "ccc0f83c6646c7bf038123a4004ec92d4";
			pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			pageNumberInfo.SizeF = new System.Drawing.SizeF(70.35F, 17F);
			pageNumberInfo.StylePriority.UseFont = false;
			pageNumberInfo.StylePriority.UseTextAlignment = false;
			pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// titleLabel
			// 
			titleLabel.BorderColor = System.Drawing.Color.Black;
			titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(entryStatusParameter, "Text", "")});
			titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			titleLabel.ForeColor = System.Drawing.Color.DarkOrange;
			titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.58333F, 41.00002F);
			titleLabel.Name = "POAIDMaster";
			titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			titleLabel.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
			titleLabel.StyleName = "FieldCaption";
			titleLabel.StylePriority.UseBorderColor = false;
			titleLabel.StylePriority.UseFont = false;
			titleLabel.Text = "POAIDMaster";
			// 
			// occupiedCell
			// 
			occupiedCell.BackColor = System.Drawing.Color.CornflowerBlue;
			occupiedCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			occupiedCell.ForeColor = System.Drawing.Color.White;
			occupiedCell.Name = "c264028115bd34f4b3c6d3704e5a0fdbf";
			occupiedCell.StyleName = "DataField";
			occupiedCell.StylePriority.UseFont = false;
			occupiedCell.StylePriority.UseTextAlignment = false;
			occupiedCell.Text = "Occupied";
			occupiedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			occupiedCell.Weight = 0.5397020177588607D;
			// 
			// availableCell
			// 
			availableCell.BackColor = System.Drawing.Color.CornflowerBlue;
			availableCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			availableCell.ForeColor = System.Drawing.Color.White;
			availableCell.Name = "c73645ad6d27f8890e2e687b5a18cd5c5";
			availableCell.StyleName = "DataField";
			availableCell.StylePriority.UseFont = false;
			availableCell.StylePriority.UseTextAlignment = false;
			availableCell.Text = "Available";
			availableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			availableCell.Weight = 0.4913219408329133D;
			// 
			// legendTableRow
			// 
			legendTableRow.BackColor = System.Drawing.Color.DarkOrange;
			legendTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            availableCell,
            legendSpacerCell,
            occupiedCell});
			legendTableRow.Name = "c561ad99b226bb698947af92853b5d1da";
			legendTableRow.StylePriority.UseBackColor = false;
			legendTableRow.StylePriority.UseBorderColor = false;
			legendTableRow.Weight = 0.8076924593773399D;
			// 
			// legendSpacerCell
			// 
			legendSpacerCell.BackColor = System.Drawing.Color.White;
			legendSpacerCell.Name = "cbce1fedb762b50d7296109233e6f9ade";
			legendSpacerCell.StylePriority.UseBackColor = false;
			legendSpacerCell.Weight = 0.007690253104252448D;
			// 
			// legendTable
			// 
			legendTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			legendTable.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			legendTable.LocationFloat = new DevExpress.Utils.PointFloat(25F, 89.95832F);
			legendTable.Name = "c9b9990379486f664417555c579d1e665";
			legendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			legendTableRow});
			legendTable.SizeF = new System.Drawing.SizeF(270.1378F, 21.875F);
			legendTable.StylePriority.UseBackColor = false;
			legendTable.StylePriority.UseFont = false;
			// 
			// PageHeader
			// 
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			runTimeLabel,
			runDateInfo,
            runDateLabel,
            runTimeInfo,
			logoPictureBox,
            headerLine,
            subtitleLabel,
            statusLabel,
            startDateLabel,
            legendTable,
            titleLabel,
			pageNumberInfo,
			pageLabel});
			PageHeader.HeightF = 111.8333F;
			PageHeader.Name = "c53f4b70da7e5dabf0b11ce3e02b54d28";
			PageHeader.BeforePrint += PageHeader_BeforePrint;
			// 
			// runTimeLabel
			// 
			runTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			runTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(226.2225F, 10.00001F);
			runTimeLabel.Name = "c3aa62cef6bb95f04d9421deeb1e33a2f";
			runTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			runTimeLabel.SizeF = new System.Drawing.SizeF(66.66672F, 16.99999F);
			runTimeLabel.StylePriority.UseFont = false;
			runTimeLabel.StylePriority.UseTextAlignment = false;
			runTimeLabel.Text = "Run time:";
			runTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// runDateInfo
			// 
			runDateInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			runDateInfo.Format = "{0: dd-MMM-yy}";
			runDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(85.32966F, 10.00001F);
			runDateInfo.Name = "cfaa233f3ce2db33990e620cafd6dc7cb";
			runDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);          
			runDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			runDateInfo.SizeF = new System.Drawing.SizeF(107.2917F, 17F);
			runDateInfo.StylePriority.UseFont = false;
			runDateInfo.StylePriority.UseTextAlignment = false;
			runDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// runDateLabel
			// 
			runDateLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			runDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.01104F, 10.00001F);
			runDateLabel.Name = "c086884d2e01c914e7f0749f5624330cd";
			runDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			runDateLabel.SizeF = new System.Drawing.SizeF(61.31866F, 17F);
			runDateLabel.StylePriority.UseFont = false;
			runDateLabel.StylePriority.UseTextAlignment = false;
			runDateLabel.Text = "Run date:";
			runDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// runTimeInfo
			// 
			runTimeInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			runTimeInfo.Format = "{0: HH:mm}";
			runTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(292.8893F, 10.00001F);
			runTimeInfo.Name = "cf685f46a373f9b4097633d3abef889a1";
			runTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);			
			runTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			runTimeInfo.SizeF = new System.Drawing.SizeF(53.18304F, 16.99999F);
			runTimeInfo.StylePriority.UseFont = false;
			runTimeInfo.StylePriority.UseTextAlignment = false;
			runTimeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// logoPictureBox
			// 
			logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(672.9329F, 41.00002F);
			logoPictureBox.Name = "c1c37e8d1afac91ac8e6ce7a2f308af8e";
			logoPictureBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			logoPictureBox.SizeF = new System.Drawing.SizeF(62.5F, 42.5F);
			logoPictureBox.StylePriority.UsePadding = false;
			// 
			// headerLine
			// 
			headerLine.LocationFloat = new DevExpress.Utils.PointFloat(25F, 32.75F);
			headerLine.Name = "c8e626c8b8375c1642681fbb05d3290ca";
			headerLine.SizeF = new System.Drawing.SizeF(710.4329F, 8.250011F);
			// 
			// subtitleLabel
			// 
			subtitleLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			subtitleLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
			subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.58333F, 64.00002F);
			subtitleLabel.Name = "c646f5d50630e49a020634d09128b4cb6";
			subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			subtitleLabel.SizeF = new System.Drawing.SizeF(291.3039F, 18.83334F);
			subtitleLabel.StyleName = "FieldCaption";
			subtitleLabel.StylePriority.UseFont = false;
			subtitleLabel.StylePriority.UseTextAlignment = false;
			subtitleLabel.Text = "POAID Master Room list";
			subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// statusLabel
			// 
			statusLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			statusLabel.LocationFloat = new DevExpress.Utils.PointFloat(517.6952F, 10.37002F);
			statusLabel.Name = "c6f1db9144c1d00f25cf36fd369ae7e92";
			statusLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			statusLabel.SizeF = new System.Drawing.SizeF(41.67F, 17F);
			statusLabel.StylePriority.UseFont = false;
			statusLabel.StylePriority.UseTextAlignment = false;
			statusLabel.Text = "Status:";
			statusLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// startDateLabel
			// 
			startDateLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			startDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(455.8618F, 10.00001F);
			startDateLabel.Name = "cbd85dbd89257b1f67094c025b0171d24";
			startDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			startDateLabel.SizeF = new System.Drawing.SizeF(61.83176F, 17F);
			startDateLabel.StylePriority.UseFont = false;
			startDateLabel.StylePriority.UseTextAlignment = false;
			startDateLabel.Text = "Start Date:";
			startDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// fileNameParameter
			// 
			fileNameParameter.Name = "c328c85213bc1808882d2ed07f9bd9b3f";
			fileNameParameter.Visible = false;
			// 
			// hideRunDateParameter
			// 
			hideRunDateParameter.Name = "c2747795f947ceb6736ef0732700c09bc";
			hideRunDateParameter.Visible = false;
			// 
			// hideRunTimeParameter
			// 
			hideRunTimeParameter.Name = "cf6adb4758cbadb3fc690f94465fb9383";
			hideRunTimeParameter.Visible = false;
			// 
			// fieldCaptionStyle
			// 
			fieldCaptionStyle.ForeColor = System.Drawing.Color.DarkBlue;
			fieldCaptionStyle.Name = "FieldCaption";
			// 
			// pageInfoStyle
			// 
			pageInfoStyle.BackColor = System.Drawing.Color.White;
			pageInfoStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
			pageInfoStyle.Name = "PageInfo";
			// 
			// dataFieldStyle
			// 
			dataFieldStyle.BackColor = System.Drawing.Color.White;
			dataFieldStyle.ForeColor = System.Drawing.Color.Black;
			dataFieldStyle.Name = "DataField";
			// 
			// oddStyle
			// 
			oddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			oddStyle.ForeColor = System.Drawing.Color.White;
			oddStyle.Name = "OddStyle";
			// 
			// evenStyle
			// 
			evenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			evenStyle.ForeColor = System.Drawing.Color.Black;
			evenStyle.Name = "EvenStyle";
			// 
			// groupHeaderStyle
			// 
			groupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			groupHeaderStyle.ForeColor = System.Drawing.Color.White;
			groupHeaderStyle.Name = "GroupHeaderStyle";
			// 
			// headerDataFieldStyle
			// 
			headerDataFieldStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			headerDataFieldStyle.ForeColor = System.Drawing.Color.White;
			headerDataFieldStyle.Name = "HeaderDataField";
			// 
			// groupFooterStyle
			// 
			groupFooterStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
			groupFooterStyle.ForeColor = System.Drawing.Color.White;
			groupFooterStyle.Name = "GroupFooterStyle";
			// 
			// masterEvenStyle
			// 
			masterEvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			masterEvenStyle.ForeColor = System.Drawing.Color.Black;
			masterEvenStyle.Name = "MasterEvenStyle";
			// 
			// masterOddStyle
			// 
			masterOddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			masterOddStyle.ForeColor = System.Drawing.Color.Black;
			masterOddStyle.Name = "MasterOddStyle";
			// 
			// POAIDMaster
			// 
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			Detail,
            TopMargin,
            BottomMargin,
			PageHeader});
			Margins = new System.Drawing.Printing.Margins(16, 91, 0, 39);
			Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            entryStatusParameter,
            roomIdsParameter,
            fileNameParameter,
            hideRunDateParameter,
            hideRunTimeParameter});
			StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			fieldCaptionStyle,
            pageInfoStyle,
            dataFieldStyle,
            oddStyle,
            evenStyle,
            groupHeaderStyle,
            headerDataFieldStyle,
            groupFooterStyle,
            masterEvenStyle,
            masterOddStyle});
			Version = "14.2";
			((System.ComponentModel.ISupportInitialize)(detailTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(legendTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
