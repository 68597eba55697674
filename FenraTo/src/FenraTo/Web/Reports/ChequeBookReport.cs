/*
 * Builds a printable cheque book listing from an XML file in the download folder. The report shows
 * a logo and a title area, then a five-column table whose detail cells bind to Column1 to Column5.
 * The constructor wires a DataSourceDemanded handler that resolves the file name from a hidden
 * parameter, checks that the path stays inside the download folder, and loads the file into a
 * DataTable. The current user's settings decide whether the run date and run time are shown. The
 * TopMargin BeforePrint handler can then hide either one again through two hidden parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Data;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    #region << Report >>
    public class ChequeBookReport : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo xrDateCurrentTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabCurrentDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrDateCurrentDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabCurrentTime;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell3;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableDetailRow;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell5;
        private DevExpress.XtraReports.Parameters.Parameter paramSubTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabSubTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabSubTitleCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderSpacer1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderSpacer2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderSpacer3;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderSpacer4;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer2;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer4;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer5;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer6;
        private DevExpress.XtraReports.UI.XRLabel xrLabInfoValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabInfoCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer1;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer3;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailSpacer7;
        /// <summary>
        /// BeforePrint looks these two parameters up by the Name strings assigned in
        /// InitializeComponent, not by the field names, so renaming either Name breaks that lookup.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramHideRunDate;
        private DevExpress.XtraReports.Parameters.Parameter paramHideRunTime;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleCaption;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleSubTitle;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleHeaderBlue1;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleGray1;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleHeaderBlue2;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleLightGray;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleOddRow;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private System.ComponentModel.IContainer components = null;

        public string Exchnage { get; set; }

        /// <summary>
        /// RequestParameters is false, so the viewer never prompts for the hidden parameters; the
        /// caller must set them before the document is built.
        /// </summary>
        public ChequeBookReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;

            // The handler runs each time the report asks for data, so the logo and the file are
            // read at build time, not at construction.
            DataSourceDemanded += (c, e) =>
            {
                string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logoUrl))
                    xrPictureBox1.ImageUrl = logoUrl;

                var dt1 = new DataTable();
                var downloadPath = BLL.bllBase.getDownloadPath("", false);
                // The parameter value is appended to the folder as-is, so it may hold a relative
                // path with subfolders or ".." segments; the next check decides whether the result
                // is accepted.
                var filePath = downloadPath + Parameters["keYKudrmspiSector_DnbjBg"].Value?.ToString();

                if (!IsInsideFolder(downloadPath, filePath))
                    throw new ArgumentException("The file name does not point into the download folder.");

                // The loaded columns must be named Column1 to Column5, because the detail cells
                // bind to those names.
                var xmlReadMode = dt1.ReadXml(filePath);

                dt1.TableName = "Book";
                DataSource = dt1;
            };

            SetRunDateTimeVisibility();
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests whether the file path starts with the
        /// folder path, ignoring case. With "C:\dl\" as the folder, "C:\dl\" plus "_" gives
        /// "C:\dl\_", whose directory is "C:\dl". A separator is then added to give "C:\dl\", so
        /// "C:\dl\x.xml" passes. "C:\dl\..\x.xml" resolves to "C:\x.xml" and fails.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string filePath)
        {
            var baseDir = Path.GetDirectoryName(Path.GetFullPath((basePath ?? string.Empty) + "_"));
            // The trailing separator stops a sibling such as "C:\dl2\x.xml" from matching the
            // prefix "C:\dl".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(filePath);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs once from the constructor, so it sets the starting visibility; BeforePrint later
        /// can only turn these controls off.
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            xrDateCurrentDate.Visible = xrLabCurrentDate.Visible = CurrentUser.ShowRunDate;
            xrDateCurrentTime.Visible = xrLabCurrentTime.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// A control is hidden only when its parameter value equals "LA" exactly. Any other value
        /// keeps the visibility chosen from the user's settings.
        /// </summary>
        private void ChequeBookReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Parameters["xrebxxpxblBppxarrBkalkrBankPSpCP_eYbmCa"].Value.Equals("LA"))
            {
                xrDateCurrentDate.Visible = false;
                xrLabCurrentDate.Visible = false;
            }
            if (Parameters["xrFmpanTmoproprovJpoModnhanXnBhC_drBm"].Value.Equals("LA"))
            {
                xrDateCurrentTime.Visible = false;
                xrLabCurrentTime.Visible = false;
            }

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
        /// Sets up the designer-built layout. The detail row has twelve cells, five bound cells and
        /// seven spacers, while the header row has nine cells. Cell widths follow their Weight
        /// values relative to the row. The even-row and odd-row styles set the same colours.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDetailSpacer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailSpacer7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabInfoValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabInfoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabSubTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramSubTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabSubTitleCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderSpacer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderSpacer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderSpacer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderSpacer4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabPageNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrDateCurrentTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabCurrentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDateCurrentDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabCurrentTime = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.paramHideRunDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHideRunTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrStyleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleSubTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleHeaderBlue1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleGray1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleHeaderBlue2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleLightGray = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.EvenStyleName = "xrStyleEvenRow";
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.OddStyleName = "xrStyleOddRow";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableDetailRow});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(741.5833F, 22.91666F);
            this.xrTableDetail.StylePriority.UseFont = false;
            // 
            // xrTableDetailRow
            // 
            this.xrTableDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDetailSpacer1,
            this.xrDetailCell1,
            this.xrDetailSpacer2,
            this.xrDetailSpacer3,
            this.xrDetailCell2,
            this.xrDetailSpacer4,
            this.xrDetailCell3,
            this.xrDetailSpacer5,
            this.xrDetailCell4,
            this.xrDetailSpacer6,
            this.xrDetailCell5,
            this.xrDetailSpacer7});
            this.xrTableDetailRow.Name = "xrTableDetailRow";
            this.xrTableDetailRow.Weight = 1D;
            // 
            // xrDetailSpacer1
            // 
            this.xrDetailSpacer1.Name = "xrDetailSpacer1";
            this.xrDetailSpacer1.Weight = 0.00800483739470087D;
            // 
            // xrDetailCell1
            // 
            this.xrDetailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column1")});
            this.xrDetailCell1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrDetailCell1.Name = "xrDetailCell1";
            this.xrDetailCell1.StylePriority.UseBorders = false;
            this.xrDetailCell1.StylePriority.UseFont = false;
            this.xrDetailCell1.StylePriority.UseTextAlignment = false;
            this.xrDetailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell1.Weight = 0.5711850408159473D;
            // 
            // xrDetailSpacer2
            // 
            this.xrDetailSpacer2.Name = "xrDetailSpacer2";
            this.xrDetailSpacer2.Weight = 0.0076846796672138395D;
            // 
            // xrDetailSpacer3
            // 
            this.xrDetailSpacer3.Name = "xrDetailSpacer3";
            this.xrDetailSpacer3.Weight = 0.007684621038208106D;
            // 
            // xrDetailCell2
            // 
            this.xrDetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column2")});
            this.xrDetailCell2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrDetailCell2.Name = "xrDetailCell2";
            this.xrDetailCell2.StylePriority.UseFont = false;
            this.xrDetailCell2.StylePriority.UseTextAlignment = false;
            this.xrDetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell2.Weight = 0.9760237480048941D;
            // 
            // xrDetailSpacer4
            // 
            this.xrDetailSpacer4.Name = "xrDetailSpacer4";
            this.xrDetailSpacer4.Weight = 0.007684751822179481D;
            // 
            // xrDetailCell3
            // 
            this.xrDetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column3")});
            this.xrDetailCell3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrDetailCell3.Name = "xrDetailCell3";
            this.xrDetailCell3.StylePriority.UseFont = false;
            this.xrDetailCell3.StylePriority.UseTextAlignment = false;
            this.xrDetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailCell3.Weight = 0.4175053000631961D;
            // 
            // xrDetailSpacer5
            // 
            this.xrDetailSpacer5.Name = "xrDetailSpacer5";
            this.xrDetailSpacer5.Weight = 0.011527107444329346D;
            // 
            // xrDetailCell4
            // 
            this.xrDetailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column4")});
            this.xrDetailCell4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrDetailCell4.Name = "xrDetailCell4";
            this.xrDetailCell4.StylePriority.UseFont = false;
            this.xrDetailCell4.StylePriority.UseTextAlignment = false;
            this.xrDetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailCell4.Weight = 0.41715991659047813D;
            // 
            // xrDetailSpacer6
            // 
            this.xrDetailSpacer6.Name = "xrDetailSpacer6";
            this.xrDetailSpacer6.Weight = 0.011510984467755336D;
            // 
            // xrDetailCell5
            // 
            this.xrDetailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column5")});
            this.xrDetailCell5.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrDetailCell5.Name = "xrDetailCell5";
            this.xrDetailCell5.StylePriority.UseFont = false;
            this.xrDetailCell5.StylePriority.UseTextAlignment = false;
            this.xrDetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailCell5.Weight = 0.4054177872676573D;
            // 
            // xrDetailSpacer7
            // 
            this.xrDetailSpacer7.Name = "xrDetailSpacer7";
            this.xrDetailSpacer7.Weight = 0.008004589710349758D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabInfoValue,
            this.xrLabInfoCaption,
            this.xrLabSubTitle,
            this.xrLabSubTitleCaption,
            this.xrLabTitle,
            this.xrTableHeader,
            this.xrLabPageNumber,
            this.xrPageInfoPageNumber,
            this.xrDateCurrentTime,
            this.xrLabCurrentDate,
            this.xrDateCurrentDate,
            this.xrLabCurrentTime});
            this.TopMargin.HeightF = 141.5833F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ChequeBookReport_BeforePrint);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(610.5276F, 57.83583F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(129.389F, 42.50001F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabInfoValue
            // 
            this.xrLabInfoValue.LocationFloat = new DevExpress.Utils.PointFloat(522.8367F, 32.4975F);
            this.xrLabInfoValue.Name = "xrLabInfoValue";
            this.xrLabInfoValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabInfoValue.SizeF = new System.Drawing.SizeF(41.66669F, 14.87499F);
            this.xrLabInfoValue.Text = "-";
            // 
            // xrLabInfoCaption
            // 
            this.xrLabInfoCaption.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrLabInfoCaption.LocationFloat = new DevExpress.Utils.PointFloat(435.3367F, 32.4975F);
            this.xrLabInfoCaption.Name = "xrLabInfoCaption";
            this.xrLabInfoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabInfoCaption.SizeF = new System.Drawing.SizeF(87.50003F, 14.88001F);
            this.xrLabInfoCaption.StylePriority.UseFont = false;
            this.xrLabInfoCaption.Text = "Info :";
            // 
            // xrLabSubTitle
            // 
            this.xrLabSubTitle.CanGrow = false;
            this.xrLabSubTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramSubTitle, "Text", "")});
            this.xrLabSubTitle.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabSubTitle.ForeColor = System.Drawing.Color.Black;
            this.xrLabSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(267.6504F, 83.5025F);
            this.xrLabSubTitle.Name = "xrLabSubTitle";
            this.xrLabSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabSubTitle.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.xrLabSubTitle.StyleName = "xrStyleSubTitle";
            this.xrLabSubTitle.StylePriority.UseFont = false;
            this.xrLabSubTitle.StylePriority.UsePadding = false;
            this.xrLabSubTitle.StylePriority.UseTextAlignment = false;
            this.xrLabSubTitle.Text = "Sub Title";
            this.xrLabSubTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabSubTitle.WordWrap = false;
            // 
            // paramSubTitle
            // 
            this.paramSubTitle.Description = "paramSubTitle";
            this.paramSubTitle.Name = "paramSubTitle";
            this.paramSubTitle.Visible = false;
            // 
            // xrLabSubTitleCaption
            // 
            this.xrLabSubTitleCaption.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabSubTitleCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.8333842F, 83.5025F);
            this.xrLabSubTitleCaption.Name = "xrLabSubTitleCaption";
            this.xrLabSubTitleCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabSubTitleCaption.SizeF = new System.Drawing.SizeF(266.817F, 18.83334F);
            this.xrLabSubTitleCaption.StyleName = "xrStyleCaption";
            this.xrLabSubTitleCaption.StylePriority.UseFont = false;
            this.xrLabSubTitleCaption.Text = "Cheque Book";
            // 
            // xrLabTitle
            // 
            this.xrLabTitle.BorderColor = System.Drawing.Color.Black;
            this.xrLabTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTitle, "Text", "")});
            this.xrLabTitle.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabTitle.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLabTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.5025F);
            this.xrLabTitle.Name = "xrLabTitle";
            this.xrLabTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabTitle.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.xrLabTitle.StyleName = "xrStyleTitle";
            this.xrLabTitle.StylePriority.UseBorderColor = false;
            this.xrLabTitle.StylePriority.UseFont = false;
            this.xrLabTitle.Text = "Title";
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "paramTitle";
            this.paramTitle.Name = "paramTitle";
            this.paramTitle.Visible = false;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 119.7083F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableHeaderRow});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(743.5833F, 21.875F);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableHeaderRow
            // 
            this.xrTableHeaderRow.BackColor = System.Drawing.Color.DarkOrange;
            this.xrTableHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderCell1,
            this.xrHeaderSpacer1,
            this.xrHeaderCell2,
            this.xrHeaderSpacer2,
            this.xrHeaderCell3,
            this.xrHeaderSpacer3,
            this.xrHeaderCell4,
            this.xrHeaderSpacer4,
            this.xrHeaderCell5});
            this.xrTableHeaderRow.Name = "xrTableHeaderRow";
            this.xrTableHeaderRow.StylePriority.UseBackColor = false;
            this.xrTableHeaderRow.StylePriority.UseBorderColor = false;
            this.xrTableHeaderRow.Weight = 0.8076924593773399D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrHeaderCell1.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrHeaderCell1.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCell1.Name = "xrHeaderCell1";
            this.xrHeaderCell1.StyleName = "xrStyleTableHeader";
            this.xrHeaderCell1.StylePriority.UseFont = false;
            this.xrHeaderCell1.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell1.Text = "Column 1";
            this.xrHeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrHeaderCell1.Weight = 0.5796144037058472D;
            // 
            // xrHeaderSpacer1
            // 
            this.xrHeaderSpacer1.BackColor = System.Drawing.Color.White;
            this.xrHeaderSpacer1.Name = "xrHeaderSpacer1";
            this.xrHeaderSpacer1.StylePriority.UseBackColor = false;
            this.xrHeaderSpacer1.Weight = 0.007690253104252442D;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrHeaderCell2.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCell2.Name = "xrHeaderCell2";
            this.xrHeaderCell2.StyleName = "xrStyleTableHeader";
            this.xrHeaderCell2.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell2.Text = "Column 2";
            this.xrHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrHeaderCell2.Weight = 0.9844293257977822D;
            // 
            // xrHeaderSpacer2
            // 
            this.xrHeaderSpacer2.BackColor = System.Drawing.Color.White;
            this.xrHeaderSpacer2.Name = "xrHeaderSpacer2";
            this.xrHeaderSpacer2.StylePriority.UseBackColor = false;
            this.xrHeaderSpacer2.Weight = 0.007690253104252442D;
            // 
            // xrHeaderCell3
            // 
            this.xrHeaderCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrHeaderCell3.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCell3.Name = "xrHeaderCell3";
            this.xrHeaderCell3.StyleName = "xrStyleTableHeader";
            this.xrHeaderCell3.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell3.Text = "Column 3";
            this.xrHeaderCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrHeaderCell3.Weight = 0.4178114621770945D;
            // 
            // xrHeaderSpacer3
            // 
            this.xrHeaderSpacer3.BackColor = System.Drawing.Color.White;
            this.xrHeaderSpacer3.Name = "xrHeaderSpacer3";
            this.xrHeaderSpacer3.StylePriority.UseBackColor = false;
            this.xrHeaderSpacer3.Weight = 0.011535408992366158D;
            // 
            // xrHeaderCell4
            // 
            this.xrHeaderCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrHeaderCell4.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCell4.Name = "xrHeaderCell4";
            this.xrHeaderCell4.StyleName = "xrStyleTableHeader";
            this.xrHeaderCell4.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell4.Text = "Column 4";
            this.xrHeaderCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrHeaderCell4.Weight = 0.41746539698265356D;
            // 
            // xrHeaderSpacer4
            // 
            this.xrHeaderSpacer4.BackColor = System.Drawing.Color.White;
            this.xrHeaderSpacer4.Name = "xrHeaderSpacer4";
            this.xrHeaderSpacer4.StylePriority.UseBackColor = false;
            this.xrHeaderSpacer4.Weight = 0.011519684903072185D;
            // 
            // xrHeaderCell5
            // 
            this.xrHeaderCell5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrHeaderCell5.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCell5.Name = "xrHeaderCell5";
            this.xrHeaderCell5.StyleName = "xrStyleTableHeader";
            this.xrHeaderCell5.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell5.Text = "Column 5";
            this.xrHeaderCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrHeaderCell5.Weight = 0.42141575172190204D;
            // 
            // xrLabPageNumber
            // 
            this.xrLabPageNumber.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrLabPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(610.5277F, 32.4975F);
            this.xrLabPageNumber.Name = "xrLabPageNumber";
            this.xrLabPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabPageNumber.SizeF = new System.Drawing.SizeF(62.125F, 16.25499F);
            this.xrLabPageNumber.StylePriority.UseFont = false;
            this.xrLabPageNumber.Text = "Page :";
            // 
            // xrPageInfoPageNumber
            // 
            this.xrPageInfoPageNumber.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrPageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(673.6527F, 32.4975F);
            this.xrPageInfoPageNumber.Name = "xrPageInfoPageNumber";
            this.xrPageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageNumber.SizeF = new System.Drawing.SizeF(68.34729F, 16.25F);
            this.xrPageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // xrDateCurrentTime
            // 
            this.xrDateCurrentTime.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrDateCurrentTime.LocationFloat = new DevExpress.Utils.PointFloat(311.6504F, 32.4975F);
            this.xrDateCurrentTime.Name = "xrDateCurrentTime";
            this.xrDateCurrentTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDateCurrentTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrDateCurrentTime.SizeF = new System.Drawing.SizeF(83.3913F, 14.875F);
            this.xrDateCurrentTime.StylePriority.UseFont = false;
            this.xrDateCurrentTime.TextFormatString = "{0:T}";
            // 
            // xrLabCurrentDate
            // 
            this.xrLabCurrentDate.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrLabCurrentDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.4975F);
            this.xrLabCurrentDate.Name = "xrLabCurrentDate";
            this.xrLabCurrentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabCurrentDate.SizeF = new System.Drawing.SizeF(75F, 14.88F);
            this.xrLabCurrentDate.StylePriority.UseFont = false;
            this.xrLabCurrentDate.Text = "Run Date :";
            // 
            // xrDateCurrentDate
            // 
            this.xrDateCurrentDate.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrDateCurrentDate.LocationFloat = new DevExpress.Utils.PointFloat(75F, 32.4975F);
            this.xrDateCurrentDate.Name = "xrDateCurrentDate";
            this.xrDateCurrentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDateCurrentDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrDateCurrentDate.SizeF = new System.Drawing.SizeF(107.29F, 14.88F);
            this.xrDateCurrentDate.StylePriority.UseFont = false;
            this.xrDateCurrentDate.TextFormatString = "{0:d}";
            // 
            // xrLabCurrentTime
            // 
            this.xrLabCurrentTime.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F);
            this.xrLabCurrentTime.LocationFloat = new DevExpress.Utils.PointFloat(236.6504F, 33.49749F);
            this.xrLabCurrentTime.Name = "xrLabCurrentTime";
            this.xrLabCurrentTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabCurrentTime.SizeF = new System.Drawing.SizeF(75F, 13.88F);
            this.xrLabCurrentTime.StylePriority.UseFont = false;
            this.xrLabCurrentTime.Text = "Run Time :";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30.25001F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramHideRunDate
            // 
            this.paramHideRunDate.Name = "xrebxxpxblBppxarrBkalkrBankPSpCP_eYbmCa";
            this.paramHideRunDate.Visible = false;
            // 
            // paramHideRunTime
            // 
            this.paramHideRunTime.Name = "xrFmpanTmoproprovJpoModnhanXnBhC_drBm";
            this.paramHideRunTime.Visible = false;
            // 
            // xrStyleTitle
            // 
            this.xrStyleTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrStyleTitle.Name = "xrStyleTitle";
            // 
            // xrStyleCaption
            // 
            this.xrStyleCaption.BackColor = System.Drawing.Color.White;
            this.xrStyleCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.xrStyleCaption.Name = "xrStyleCaption";
            // 
            // xrStyleSubTitle
            // 
            this.xrStyleSubTitle.BackColor = System.Drawing.Color.White;
            this.xrStyleSubTitle.ForeColor = System.Drawing.Color.Black;
            this.xrStyleSubTitle.Name = "xrStyleSubTitle";
            // 
            // xrStyleHeaderBlue1
            // 
            this.xrStyleHeaderBlue1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrStyleHeaderBlue1.ForeColor = System.Drawing.Color.White;
            this.xrStyleHeaderBlue1.Name = "xrStyleHeaderBlue1";
            // 
            // xrStyleGray1
            // 
            this.xrStyleGray1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xrStyleGray1.ForeColor = System.Drawing.Color.Black;
            this.xrStyleGray1.Name = "xrStyleGray1";
            // 
            // xrStyleHeaderBlue2
            // 
            this.xrStyleHeaderBlue2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrStyleHeaderBlue2.ForeColor = System.Drawing.Color.White;
            this.xrStyleHeaderBlue2.Name = "xrStyleHeaderBlue2";
            // 
            // xrStyleTableHeader
            // 
            this.xrStyleTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrStyleTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrStyleTableHeader.Name = "xrStyleTableHeader";
            // 
            // xrStyleLightGray
            // 
            this.xrStyleLightGray.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.xrStyleLightGray.ForeColor = System.Drawing.Color.White;
            this.xrStyleLightGray.Name = "xrStyleLightGray";
            // 
            // xrStyleEvenRow
            // 
            this.xrStyleEvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xrStyleEvenRow.ForeColor = System.Drawing.Color.Black;
            this.xrStyleEvenRow.Name = "xrStyleEvenRow";
            // 
            // xrStyleOddRow
            // 
            this.xrStyleOddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xrStyleOddRow.ForeColor = System.Drawing.Color.Black;
            this.xrStyleOddRow.Name = "xrStyleOddRow";
            // 
            // paramFileName
            // 
            this.paramFileName.Description = "keYKudrmspiSector_DnbjBg";
            this.paramFileName.Name = "keYKudrmspiSector_DnbjBg";
            this.paramFileName.Visible = false;
            // 
            // ChequeBookReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new DevExpress.Drawing.DXMargins(47F, 48F, 142F, 30F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramSubTitle,
            this.paramTitle,
            this.paramHideRunDate,
            this.paramHideRunTime,
            this.paramFileName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrStyleTitle,
            this.xrStyleCaption,
            this.xrStyleSubTitle,
            this.xrStyleHeaderBlue1,
            this.xrStyleGray1,
            this.xrStyleHeaderBlue2,
            this.xrStyleTableHeader,
            this.xrStyleLightGray,
            this.xrStyleEvenRow,
            this.xrStyleOddRow});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
    #endregion
}
