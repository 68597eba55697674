/*
 * Builds a paged A4 table report whose rows come from a list of ArbitrageSummEntity records read
 * from a compressed file in the download folder. When the report asks for data, it sets the client
 * logo, takes a file name from a hidden parameter and checks that the path stays inside the
 * download folder. It then decompresses the file into the list and binds it as the data source.
 * Before the top margin prints, two hidden flag parameters can hide the report-date and
 * locked-date labels. After printing, the data and logo are cleared, so each run loads them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using BLL;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using Model;
using System.Runtime.CompilerServices;

namespace FenraTo.Web.Reports.Master.CompanyMaster
{
    /// <summary>
    /// Funds Deployment Report
    /// </summary>
    public class RPTFundsDeployment : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPage;
        private DevExpress.XtraReports.UI.XRPageInfo lblReportDateData;
        private DevExpress.XtraReports.UI.XRLabel lblReportDateLbl;
        private DevExpress.XtraReports.UI.XRLabel lblLockedDateLbl;
        private DevExpress.XtraReports.UI.XRLabel lblPageLbl;
        private DevExpress.XtraReports.UI.XRPageInfo lblLockedDateData;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellData1;
        private DevExpress.XtraReports.UI.XRTableCell cellData2;
        private DevExpress.XtraReports.UI.XRTableCell cellData3;
        private DevExpress.XtraReports.UI.XRTableCell cellData4;
        private DevExpress.XtraReports.UI.XRTableCell cellData5;
        private DevExpress.XtraReports.UI.XRTableCell cellData6;
        private DevExpress.XtraReports.UI.XRTableCell cellData7;
        private DevExpress.XtraReports.UI.XRTableCell cellData8;
        private DevExpress.XtraReports.UI.XRLabel lblInfoLbl;
        private DevExpress.XtraReports.Parameters.Parameter paramTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramSubTitle;
        private DevExpress.XtraReports.UI.XRLabel lblInfoData;
        private DevExpress.XtraReports.Parameters.Parameter param1;
        private DevExpress.XtraReports.Parameters.Parameter paramShowAll;
        private DevExpress.XtraReports.Parameters.Parameter paramIsFXlocked;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderLbl;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderData;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRTableCell cellData9;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderValue;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup1;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup2;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup3;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup4;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn1;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn2;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn3;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn4;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn5;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn6;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn7;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn8;
        private DevExpress.XtraReports.UI.XRTableCell cellColumn9;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleValue;
        private DevExpress.XtraReports.UI.XRControlStyle styleDataField;
        private DevExpress.XtraReports.UI.XRControlStyle styleTable;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight;
        private DevExpress.XtraReports.UI.XRControlStyle styleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleOddRow;
        /// <summary>
        /// Holds the rows loaded by the data-source handler. It is nulled after printing, so it is
        /// valid only between loading and AfterPrint.
        /// </summary>
        List<ArbitrageSummEntity> lstArbitrage = new List<ArbitrageSummEntity>();
        private System.ComponentModel.IContainer components = null;

        public RPTFundsDeployment()
        {
            InitializeComponent();

            // The user is captured once here; the data handler reads its FirmNumber to choose the
            // logo.
            CurrentUser = AppUser.GetUserObj();
            // All parameters are hidden, so the caller must set them before the report builds. The
            // viewer does not prompt for them.
            this.RequestParameters = false;
            // Data is loaded lazily, when the report engine first needs rows, rather than in the
            // constructor.
            this.DataSourceDemanded += JNLDetails_DataSourceDemanded;
        }

        private void JNLDetails_DataSourceDemanded(object sender, EventArgs e)
        {

            string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

            // The logo is left unchanged when no URL is found, so the picture box shows nothing.
            if (!string.IsNullOrWhiteSpace(logoUrl))
                this.picLogo.ImageUrl = logoUrl;

            string strKeys = Convert.ToString(param1.Value);
            // param1 is used only as a file name relative to the download path.
            // ResolveDownloadFile throws if it points outside that folder.
            byte[] arr = BLL.Compressor.ConvertFileToByteArr(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), strKeys));
            lstArbitrage = BLL.Compressor.DecompExecute<List<ArbitrageSummEntity>>(arr, "");

            DataSource = lstArbitrage;
        }

        /// <summary>
        /// Returns the absolute path of fileName under basePath. It throws ArgumentException when
        /// the resolved path leaves that folder.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // A trailing separator is forced so the prefix test matches whole folder names. With
            // root C:\dl\, a path in C:\dl2\ does not pass.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;

            // The file name is appended to basePath by plain concatenation. basePath therefore
            // needs its own trailing separator, or the name joins the folder name and the check
            // rejects it.
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            // For example, with basePath C:\dl\ and fileName ..\x.bin, the full path is C:\x.bin.
            // It does not start with C:\dl\, so the call throws. Case is ignored in this
            // comparison.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested file is not in the download folder.", nameof(fileName));

            return fullPath;
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // The test is object equality with the string "1", so a numeric 1 or any other text
            // leaves the labels visible.
            if (paramShowAll.Value.Equals("1"))
            {
                lblReportDateData.Visible = false;
                lblReportDateLbl.Visible = false;
            }

            if (paramIsFXlocked.Value.Equals("1"))
            {
                lblLockedDateData.Visible = false;
                lblLockedDateLbl.Visible = false;
            }
        }

        /// <summary>
        /// Clearing the source, the list and the logo frees the loaded rows. The next run then
        /// triggers DataSourceDemanded and reloads them.
        /// </summary>
        private void ReportBase_AfterPrint(object sender, EventArgs e)
        {
            DataSource = null;
            lstArbitrage = null;
            picLogo.ImageUrl = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a Detail band with one nine-cell row striped by the even and odd styles. The
        /// top margin holds the titles, logo, info labels and a two-row column header. The footer
        /// holds a single line. This method also wires the BeforePrint and AfterPrint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellData1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderData = new DevExpress.XtraReports.UI.XRLabel();
            this.paramHeaderValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramSubTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroup1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowHeader2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellColumn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumn9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInfoData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfoLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblReportDateData = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblReportDateLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLockedDateLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPageLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLockedDateData = new DevExpress.XtraReports.UI.XRPageInfo();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.param1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramShowAll = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramIsFXlocked = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleValue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleDataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTable = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 17.17799F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "styleEvenRow";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "styleOddRow";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(807.9998F, 17F);
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellData1,
            this.cellData2,
            this.cellData3,
            this.cellData4,
            this.cellData5,
            this.cellData6,
            this.cellData7,
            this.cellData8,
            this.cellData9});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellData1
            // 
            this.cellData1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellData1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellData1.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData1.Name = "cellData1";
            this.cellData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellData1.StylePriority.UseBorders = false;
            this.cellData1.StylePriority.UseFont = false;
            this.cellData1.StylePriority.UsePadding = false;
            this.cellData1.StylePriority.UseTextAlignment = false;
            this.cellData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData1.Weight = 0.24376211711360365D;
            // 
            // cellData2
            // 
            this.cellData2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellData2.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData2.Name = "cellData2";
            this.cellData2.StylePriority.UseBorders = false;
            this.cellData2.StylePriority.UseFont = false;
            this.cellData2.StylePriority.UseTextAlignment = false;
            this.cellData2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData2.Weight = 0.5899833417367104D;
            this.cellData2.WordWrap = false;
            // 
            // cellData3
            // 
            this.cellData3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellData3.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData3.Name = "cellData3";
            this.cellData3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellData3.StylePriority.UseBorders = false;
            this.cellData3.StylePriority.UseFont = false;
            this.cellData3.StylePriority.UsePadding = false;
            this.cellData3.StylePriority.UseTextAlignment = false;
            this.cellData3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData3.Weight = 0.20440662393967013D;
            // 
            // cellData4
            // 
            this.cellData4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellData4.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData4.Name = "cellData4";
            this.cellData4.StylePriority.UseBorders = false;
            this.cellData4.StylePriority.UseFont = false;
            this.cellData4.StylePriority.UseTextAlignment = false;
            this.cellData4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData4.Weight = 0.6446675647186102D;
            // 
            // cellData5
            // 
            this.cellData5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "", "")});
            this.cellData5.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData5.Name = "cellData5";
            this.cellData5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellData5.StylePriority.UseBorders = false;
            this.cellData5.StylePriority.UseFont = false;
            this.cellData5.StylePriority.UsePadding = false;
            this.cellData5.StylePriority.UseTextAlignment = false;
            this.cellData5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData5.Weight = 0.28695526904705115D;
            // 
            // cellData6
            // 
            this.cellData6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "", "")});
            this.cellData6.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData6.Name = "cellData6";
            this.cellData6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellData6.StylePriority.UseBorders = false;
            this.cellData6.StylePriority.UseFont = false;
            this.cellData6.StylePriority.UsePadding = false;
            this.cellData6.StylePriority.UseTextAlignment = false;
            this.cellData6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData6.Weight = 0.21619967986940647D;
            // 
            // cellData7
            // 
            this.cellData7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "", "")});
            this.cellData7.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData7.Name = "cellData7";
            this.cellData7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellData7.StylePriority.UseBorders = false;
            this.cellData7.StylePriority.UseFont = false;
            this.cellData7.StylePriority.UsePadding = false;
            this.cellData7.StylePriority.UseTextAlignment = false;
            this.cellData7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData7.Weight = 0.2555083122091798D;
            // 
            // cellData8
            // 
            this.cellData8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "", "")});
            this.cellData8.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData8.Name = "cellData8";
            this.cellData8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellData8.StylePriority.UseBorders = false;
            this.cellData8.StylePriority.UseFont = false;
            this.cellData8.StylePriority.UsePadding = false;
            this.cellData8.StylePriority.UseTextAlignment = false;
            this.cellData8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData8.Weight = 0.23978483681173435D;
            // 
            // cellData9
            // 
            this.cellData9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellData9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "", "")});
            this.cellData9.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellData9.Name = "cellData9";
            this.cellData9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellData9.StylePriority.UseBorders = false;
            this.cellData9.StylePriority.UseFont = false;
            this.cellData9.StylePriority.UsePadding = false;
            this.cellData9.StylePriority.UseTextAlignment = false;
            this.cellData9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData9.Weight = 0.4948979212324407D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportTitle,
            this.lblHeaderLbl,
            this.lblHeaderData,
            this.lblSubTitle,
            this.lblTitle,
            this.picLogo,
            this.tblHeader,
            this.lblInfoData,
            this.lblInfoLbl,
            this.pageInfoPage,
            this.lblReportDateData,
            this.lblReportDateLbl,
            this.lblLockedDateLbl,
            this.lblPageLbl,
            this.lblLockedDateData});
            this.TopMargin.HeightF = 149.4583F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ReportHeader_BeforePrint);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.35062F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(252.4729F, 18.83334F);
            this.lblReportTitle.StyleName = "styleTitle";
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.Text = "";
            // 
            // lblHeaderLbl
            // 
            this.lblHeaderLbl.BorderColor = System.Drawing.Color.Black;
            this.lblHeaderLbl.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblHeaderLbl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 81.18395F);
            this.lblHeaderLbl.Name = "lblHeaderLbl";
            this.lblHeaderLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderLbl.SizeF = new System.Drawing.SizeF(102.4729F, 18.83334F);
            this.lblHeaderLbl.StyleName = "styleCaption";
            this.lblHeaderLbl.StylePriority.UseBorderColor = false;
            this.lblHeaderLbl.StylePriority.UseFont = false;
            this.lblHeaderLbl.Text = "";
            // 
            // lblHeaderData
            // 
            this.lblHeaderData.BorderColor = System.Drawing.Color.Black;
            this.lblHeaderData.CanGrow = false;
            this.lblHeaderData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderValue, "", "")});
            this.lblHeaderData.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblHeaderData.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderData.LocationFloat = new DevExpress.Utils.PointFloat(102.4729F, 81.18395F);
            this.lblHeaderData.Name = "lblHeaderData";
            this.lblHeaderData.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblHeaderData.SizeF = new System.Drawing.SizeF(133.3914F, 18.83333F);
            this.lblHeaderData.StyleName = "styleValue";
            this.lblHeaderData.StylePriority.UseBorderColor = false;
            this.lblHeaderData.StylePriority.UseFont = false;
            this.lblHeaderData.StylePriority.UsePadding = false;
            this.lblHeaderData.StylePriority.UseTextAlignment = false;
            this.lblHeaderData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblHeaderData.WordWrap = false;
            // 
            // paramHeaderValue
            // 
            this.paramHeaderValue.Name = "paramHeaderValue";
            this.paramHeaderValue.Visible = false;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.CanGrow = false;
            this.lblSubTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramSubTitle, "", "")});
            this.lblSubTitle.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(253.0882F, 62.35064F);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblSubTitle.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.lblSubTitle.StylePriority.UseFont = false;
            this.lblSubTitle.StylePriority.UseForeColor = false;
            this.lblSubTitle.StylePriority.UsePadding = false;
            this.lblSubTitle.StylePriority.UseTextAlignment = false;
            this.lblSubTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblSubTitle.WordWrap = false;
            // 
            // paramSubTitle
            // 
            this.paramSubTitle.Description = "paramSubTitle";
            this.paramSubTitle.Name = "paramSubTitle";
            this.paramSubTitle.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderColor = System.Drawing.Color.Black;
            this.lblTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTitle, "", "")});
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.35062F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(471.8962F, 23F);
            this.lblTitle.StyleName = "styleTitle";
            this.lblTitle.StylePriority.UseBorderColor = false;
            this.lblTitle.StylePriority.UseFont = false;
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "paramTitle";
            this.paramTitle.Name = "paramTitle";
            this.paramTitle.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(646.4584F, 40.33649F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(155F, 54F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tblHeader.BorderColor = System.Drawing.Color.Black;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.0681F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader1,
            this.rowHeader2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(807.9999F, 44.87006F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // rowHeader1
            // 
            this.rowHeader1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroup1,
            this.cellGroup2,
            this.cellGroup3,
            this.cellGroup4});
            this.rowHeader1.Name = "rowHeader1";
            this.rowHeader1.Weight = 0.8076924593773399D;
            // 
            // cellGroup1
            // 
            this.cellGroup1.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroup1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellGroup1.Name = "cellGroup1";
            this.cellGroup1.StyleName = "styleGroupHeader";
            this.cellGroup1.StylePriority.UseBorders = false;
            this.cellGroup1.Weight = 1.6308584031347904D;
            // 
            // cellGroup2
            // 
            this.cellGroup2.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroup2.BorderColor = System.Drawing.Color.Black;
            this.cellGroup2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellGroup2.ForeColor = System.Drawing.Color.White;
            this.cellGroup2.Name = "cellGroup2";
            this.cellGroup2.StyleName = "styleGroupHeader";
            this.cellGroup2.StylePriority.UseBorderColor = false;
            this.cellGroup2.StylePriority.UseBorders = false;
            this.cellGroup2.Text = "";
            this.cellGroup2.Weight = 0.4876190407561678D;
            // 
            // cellGroup3
            // 
            this.cellGroup3.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroup3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellGroup3.ForeColor = System.Drawing.Color.White;
            this.cellGroup3.Name = "cellGroup3";
            this.cellGroup3.StyleName = "styleGroupHeader";
            this.cellGroup3.StylePriority.UseBorders = false;
            this.cellGroup3.Text = "";
            this.cellGroup3.Weight = 0.4799996621832598D;
            // 
            // cellGroup4
            // 
            this.cellGroup4.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroup4.Name = "cellGroup4";
            this.cellGroup4.StyleName = "styleGroupHeader";
            this.cellGroup4.Weight = 0.4796169680303862D;
            // 
            // rowHeader2
            // 
            this.rowHeader2.BackColor = System.Drawing.Color.DarkOrange;
            this.rowHeader2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellColumn1,
            this.cellColumn2,
            this.cellColumn3,
            this.cellColumn4,
            this.cellColumn5,
            this.cellColumn6,
            this.cellColumn7,
            this.cellColumn8,
            this.cellColumn9});
            this.rowHeader2.Name = "rowHeader2";
            this.rowHeader2.StylePriority.UseBackColor = false;
            this.rowHeader2.StylePriority.UseBorderColor = false;
            this.rowHeader2.Weight = 0.8076924593773399D;
            // 
            // cellColumn1
            // 
            this.cellColumn1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn1.BorderColor = System.Drawing.Color.Black;
            this.cellColumn1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellColumn1.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.cellColumn1.ForeColor = System.Drawing.Color.White;
            this.cellColumn1.Name = "cellColumn1";
            this.cellColumn1.StyleName = "styleColumnHeader";
            this.cellColumn1.StylePriority.UseBorderColor = false;
            this.cellColumn1.StylePriority.UseBorders = false;
            this.cellColumn1.StylePriority.UseFont = false;
            this.cellColumn1.StylePriority.UseTextAlignment = false;
            this.cellColumn1.Text = "";
            this.cellColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellColumn1.Weight = 0.2362353677906648D;
            // 
            // cellColumn2
            // 
            this.cellColumn2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn2.BorderColor = System.Drawing.Color.Black;
            this.cellColumn2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn2.ForeColor = System.Drawing.Color.White;
            this.cellColumn2.Name = "cellColumn2";
            this.cellColumn2.StyleName = "styleColumnHeader";
            this.cellColumn2.StylePriority.UseBorderColor = false;
            this.cellColumn2.StylePriority.UseBorders = false;
            this.cellColumn2.StylePriority.UseTextAlignment = false;
            this.cellColumn2.Text = "";
            this.cellColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellColumn2.Weight = 0.5717661084022903D;
            // 
            // cellColumn3
            // 
            this.cellColumn3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn3.BorderColor = System.Drawing.Color.Black;
            this.cellColumn3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn3.ForeColor = System.Drawing.Color.White;
            this.cellColumn3.Name = "cellColumn3";
            this.cellColumn3.StyleName = "styleColumnHeader";
            this.cellColumn3.StylePriority.UseBorderColor = false;
            this.cellColumn3.StylePriority.UseBorders = false;
            this.cellColumn3.StylePriority.UseTextAlignment = false;
            this.cellColumn3.Text = "";
            this.cellColumn3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellColumn3.Weight = 0.19809517209540642D;
            // 
            // cellColumn4
            // 
            this.cellColumn4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn4.BorderColor = System.Drawing.Color.Black;
            this.cellColumn4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn4.ForeColor = System.Drawing.Color.White;
            this.cellColumn4.Name = "cellColumn4";
            this.cellColumn4.StyleName = "styleColumnHeader";
            this.cellColumn4.StylePriority.UseBorderColor = false;
            this.cellColumn4.StylePriority.UseBorders = false;
            this.cellColumn4.StylePriority.UseTextAlignment = false;
            this.cellColumn4.Text = "";
            this.cellColumn4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellColumn4.Weight = 0.6247617764479242D;
            // 
            // cellColumn5
            // 
            this.cellColumn5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn5.BorderColor = System.Drawing.Color.Black;
            this.cellColumn5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn5.ForeColor = System.Drawing.Color.White;
            this.cellColumn5.Name = "cellColumn5";
            this.cellColumn5.StyleName = "styleColumnHeader";
            this.cellColumn5.StylePriority.UseBorderColor = false;
            this.cellColumn5.StylePriority.UseBorders = false;
            this.cellColumn5.Text = "";
            this.cellColumn5.Weight = 0.2780951764345967D;
            // 
            // cellColumn6
            // 
            this.cellColumn6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn6.BorderColor = System.Drawing.Color.Black;
            this.cellColumn6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn6.ForeColor = System.Drawing.Color.White;
            this.cellColumn6.Name = "cellColumn6";
            this.cellColumn6.StyleName = "styleColumnHeader";
            this.cellColumn6.StylePriority.UseBorderColor = false;
            this.cellColumn6.StylePriority.UseBorders = false;
            this.cellColumn6.Text = "";
            this.cellColumn6.Weight = 0.2095238770581538D;
            // 
            // cellColumn7
            // 
            this.cellColumn7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn7.BorderColor = System.Drawing.Color.Black;
            this.cellColumn7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn7.ForeColor = System.Drawing.Color.White;
            this.cellColumn7.Name = "cellColumn7";
            this.cellColumn7.StyleName = "styleColumnHeader";
            this.cellColumn7.StylePriority.UseBorderColor = false;
            this.cellColumn7.StylePriority.UseBorders = false;
            this.cellColumn7.Text = "";
            this.cellColumn7.Weight = 0.2476189860225265D;
            // 
            // cellColumn8
            // 
            this.cellColumn8.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn8.BorderColor = System.Drawing.Color.Black;
            this.cellColumn8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn8.ForeColor = System.Drawing.Color.White;
            this.cellColumn8.Name = "cellColumn8";
            this.cellColumn8.StyleName = "styleColumnHeader";
            this.cellColumn8.StylePriority.UseBorderColor = false;
            this.cellColumn8.StylePriority.UseBorders = false;
            this.cellColumn8.Text = "";
            this.cellColumn8.Weight = 0.23238078771501883D;
            // 
            // cellColumn9
            // 
            this.cellColumn9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellColumn9.BorderColor = System.Drawing.Color.Black;
            this.cellColumn9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn9.ForeColor = System.Drawing.Color.White;
            this.cellColumn9.Name = "cellColumn9";
            this.cellColumn9.StyleName = "styleColumnHeader";
            this.cellColumn9.StylePriority.UseBorderColor = false;
            this.cellColumn9.StylePriority.UseBorders = false;
            this.cellColumn9.Text = "";
            this.cellColumn9.Weight = 0.4796168221380217D;
            // 
            // lblInfoData
            // 
            this.lblInfoData.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblInfoData.LocationFloat = new DevExpress.Utils.PointFloat(547.9229F, 13.26835F);
            this.lblInfoData.Name = "lblInfoData";
            this.lblInfoData.SizeF = new System.Drawing.SizeF(54.04938F, 13.88F);
            this.lblInfoData.StylePriority.UseFont = false;
            this.lblInfoData.StylePriority.UseTextAlignment = false;
            this.lblInfoData.Text = "";
            this.lblInfoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblInfoLbl
            // 
            this.lblInfoLbl.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblInfoLbl.LocationFloat = new DevExpress.Utils.PointFloat(486.3115F, 13.26835F);
            this.lblInfoLbl.Name = "lblInfoLbl";
            this.lblInfoLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInfoLbl.SizeF = new System.Drawing.SizeF(61.61136F, 13.88F);
            this.lblInfoLbl.StylePriority.UseFont = false;
            this.lblInfoLbl.StylePriority.UseTextAlignment = false;
            this.lblInfoLbl.Text = "";
            this.lblInfoLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfoPage
            // 
            this.pageInfoPage.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(759.5049F, 13.26835F);
            this.pageInfoPage.Name = "pageInfoPage";
            this.pageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPage.SizeF = new System.Drawing.SizeF(41.95349F, 13.88F);
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseTextAlignment = false;
            this.pageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReportDateData
            // 
            this.lblReportDateData.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblReportDateData.LocationFloat = new DevExpress.Utils.PointFloat(55.7363F, 13.26835F);
            this.lblReportDateData.Name = "lblReportDateData";
            this.lblReportDateData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportDateData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblReportDateData.SizeF = new System.Drawing.SizeF(107.29F, 13.88F);
            this.lblReportDateData.StylePriority.UseFont = false;
            this.lblReportDateData.StylePriority.UseTextAlignment = false;
            this.lblReportDateData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReportDateData.TextFormatString = "";
            // 
            // lblReportDateLbl
            // 
            this.lblReportDateLbl.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblReportDateLbl.LocationFloat = new DevExpress.Utils.PointFloat(2.249879F, 13.26835F);
            this.lblReportDateLbl.Name = "lblReportDateLbl";
            this.lblReportDateLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportDateLbl.SizeF = new System.Drawing.SizeF(53.48643F, 13.88F);
            this.lblReportDateLbl.StylePriority.UseFont = false;
            this.lblReportDateLbl.StylePriority.UseTextAlignment = false;
            this.lblReportDateLbl.Text = "";
            this.lblReportDateLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLockedDateLbl
            // 
            this.lblLockedDateLbl.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblLockedDateLbl.LocationFloat = new DevExpress.Utils.PointFloat(238.7817F, 13.26835F);
            this.lblLockedDateLbl.Name = "lblLockedDateLbl";
            this.lblLockedDateLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLockedDateLbl.SizeF = new System.Drawing.SizeF(56.73531F, 13.88F);
            this.lblLockedDateLbl.StylePriority.UseFont = false;
            this.lblLockedDateLbl.StylePriority.UseTextAlignment = false;
            this.lblLockedDateLbl.Text = "";
            this.lblLockedDateLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPageLbl
            // 
            this.lblPageLbl.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblPageLbl.LocationFloat = new DevExpress.Utils.PointFloat(690.6716F, 13.26835F);
            this.lblPageLbl.Name = "lblPageLbl";
            this.lblPageLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageLbl.SizeF = new System.Drawing.SizeF(68.375F, 13.88F);
            this.lblPageLbl.StylePriority.UseFont = false;
            this.lblPageLbl.StylePriority.UseTextAlignment = false;
            this.lblPageLbl.Text = "";
            this.lblPageLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLockedDateData
            // 
            this.lblLockedDateData.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.lblLockedDateData.LocationFloat = new DevExpress.Utils.PointFloat(295.517F, 13.26835F);
            this.lblLockedDateData.Name = "lblLockedDateData";
            this.lblLockedDateData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLockedDateData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblLockedDateData.SizeF = new System.Drawing.SizeF(86.51642F, 13.88F);
            this.lblLockedDateData.StylePriority.UseFont = false;
            this.lblLockedDateData.StylePriority.UseTextAlignment = false;
            this.lblLockedDateData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblLockedDateData.TextFormatString = "";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UsePadding = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // param1
            // 
            this.param1.Name = "param1";
            this.param1.Visible = false;
            // 
            // paramShowAll
            // 
            this.paramShowAll.Name = "paramShowAll";
            this.paramShowAll.Visible = false;
            // 
            // paramIsFXlocked
            // 
            this.paramIsFXlocked.Name = "paramIsFXlocked";
            this.paramIsFXlocked.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.PageFooter.HeightF = 26.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lineFooter
            // 
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(807.9998F, 3.134287F);
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.styleTitle.Name = "styleTitle";
            // 
            // styleCaption
            // 
            this.styleCaption.BackColor = System.Drawing.Color.White;
            this.styleCaption.ForeColor = System.Drawing.Color.Black;
            this.styleCaption.Name = "styleCaption";
            // 
            // styleValue
            // 
            this.styleValue.BackColor = System.Drawing.Color.White;
            this.styleValue.ForeColor = System.Drawing.Color.Black;
            this.styleValue.Name = "styleValue";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = System.Drawing.Color.White;
            this.styleDataField.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.styleDataField.Name = "styleDataField";
            // 
            // styleTable
            // 
            this.styleTable.BackColor = System.Drawing.Color.White;
            this.styleTable.ForeColor = System.Drawing.Color.Black;
            this.styleTable.Name = "styleTable";
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.styleColumnHeader.ForeColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Name = "styleColumnHeader";
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.styleGroupHeader.ForeColor = System.Drawing.Color.Black;
            this.styleGroupHeader.Name = "styleGroupHeader";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = System.Drawing.Color.Orange;
            this.styleHighlight.ForeColor = System.Drawing.Color.White;
            this.styleHighlight.Name = "styleHighlight";
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.BackColor = System.Drawing.Color.White;
            this.styleEvenRow.ForeColor = System.Drawing.Color.Black;
            this.styleEvenRow.Name = "styleEvenRow";
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.styleOddRow.ForeColor = System.Drawing.Color.Black;
            this.styleOddRow.Name = "styleOddRow";
            // 
            // RPTFundsDeployment
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(11F, 7F, 149F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramTitle,
            this.paramSubTitle,
            this.param1,
            this.paramShowAll,
            this.paramIsFXlocked,
            this.paramHeaderValue});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleCaption,
            this.styleValue,
            this.styleDataField,
            this.styleTable,
            this.styleColumnHeader,
            this.styleGroupHeader,
            this.styleHighlight,
            this.styleEvenRow,
            this.styleOddRow});
            this.Version = "";
            this.AfterPrint += new System.EventHandler(this.ReportBase_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
