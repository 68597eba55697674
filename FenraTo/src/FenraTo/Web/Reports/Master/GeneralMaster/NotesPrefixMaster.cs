/*
 * Renders a six-column listing from an XML file in the download folder, under a page header with
 * company name, report name, logo, page number and optional run date and time. The constructor
 * builds the layout, takes visibility of the run date and time from the current user's settings,
 * and subscribes to DataSourceDemanded. When data is demanded, the logo is set and the file named
 * by the hidden FilePath parameter is read into a DataTable whose Column1 to Column6 fields feed
 * the detail cells. TopMargin_BeforePrint can then hide the run date or time again when a hidden
 * parameter is an empty string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using BLL;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.Master.GeneralMaster
{
    public class NotesPrefixMaster : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblCompanyName;
        private XRLabel lblReportCaption;
        private XRLabel lblReportName;
        private XRPageInfo pageInfoPageNumber;
        private XRPageInfo xrlabel55;
        private XRLabel xrlabel58;
        private XRLabel xrlabel57;
        private XRLabel lblPage;
        private XRPageInfo pageInfoRunTime;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell headerColumn1;
        private XRTableCell headerGap1;
        private XRTableCell headerColumn2;
        private XRTableCell headerGap2;
        private XRTableCell headerColumn3;
        private XRTableCell headerGap3;
        private XRTableCell headerColumn4;
        private XRTableCell headerGap4;
        private XRTableCell headerColumn5;
        private XRTableCell headerGap5;
        private XRTableCell headerColumn6;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellColumn1;
        private XRTableCell cellGap1;
        private XRTableCell cellColumn2;
        private XRTableCell cellGap2;
        private XRTableCell cellColumn3;
        private XRTableCell cellGap3;
        private XRTableCell cellColumn4;
        private XRTableCell cellGap5;
        private XRTableCell cellColumn5;
        private XRTableCell cellGap6;
        private XRTableCell cellColumn6;
        private XRTableCell cellGap7;
        private XRLine lineFooter;
        private DevExpress.XtraReports.Parameters.Parameter prmReportName;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyName;
        private XRTableCell cellGap4;
        private XRLabel lblCaption1;
        private XRLabel lblCaption2;
        private DevExpress.XtraReports.Parameters.Parameter xrparameter1;
        private DevExpress.XtraReports.Parameters.Parameter xrparameter2;
        private XRPictureBox picLogo;
        private XRControlStyle styleTitle;
        private XRControlStyle styleCaption;
        private XRControlStyle styleValue;
        private XRControlStyle styleHeader1;
        private XRControlStyle styleGray1;
        private XRControlStyle styleHeader2;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleLightGray;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private DevExpress.XtraReports.Parameters.Parameter FilePath;
        /// <summary>
        /// Replaced in the constructor by the current user's object, which then decides run date
        /// and time visibility and the logo's firm number.
        /// </summary>
        private modUser modUser = new modUser();
        private IContainer components = null;

        public NotesPrefixMaster()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels set below exist only after it
            // runs.
            modUser = AppUser.GetUserObj();
            RequestParameters = false;
            DataSourceDemanded += XtraReportMain_DataSourceDemanded;
            xrlabel58.Visible = xrlabel55.Visible = modUser.ShowRunDate;
            xrlabel57.Visible = pageInfoRunTime.Visible = modUser.ShowRunTime;
        }

        private void XtraReportMain_DataSourceDemanded(object sender, EventArgs e)
        {
            var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(modUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                picLogo.ImageUrl = logoUrl;

            DataTable dataSource = new DataTable();
            // The path is built from the hidden FilePath parameter and checked against the
            // download folder before ReadXml opens it; a missing file or bad XML makes ReadXml
            // throw.
            dataSource.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath(""), Parameters[nameof(FilePath)].Value?.ToString()));
            dataSource.TableName = "Table";
            DataSource = dataSource;
        }

        /// <summary>
        /// Appending "_" makes GetDirectoryName return the download folder itself when basePath
        /// ends with a separator. For example, "C:\dl\" gives the prefix "C:\dl\", so the file name
        /// "..\x.xml" resolves to "C:\x.xml", fails the prefix test and throws. The comparison
        /// ignores case.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            string baseDir = Path.GetDirectoryName(Path.GetFullPath((basePath ?? string.Empty) + "_"));
            // The trailing separator keeps a folder such as "C:\dlx" from passing as "C:\dl". A
            // root such as "C:\" already ends with one, so nothing is added.
            string prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        private void TopMargin_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only an exact empty string hides the labels. This step can hide what the constructor
            // showed but never shows what it hid.
            if (xrparameter1.Value.Equals(""))
            {
                xrlabel55.Visible = false;
                xrlabel58.Visible = false;
            }
            
            if (xrparameter2.Value.Equals(""))
            {
                pageInfoRunTime.Visible = false;
                xrlabel57.Visible = false;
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
        /// Cell widths are Weight proportions of each table's width. The detail row has 13 cells
        /// and the header row has 11, so their column edges need not line up. The detail cells bind
        /// by name to Column1 through Column6.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            tblDetail = new XRTable();
            rowDetail = new XRTableRow();
            cellColumn1 = new XRTableCell();
            cellGap1 = new XRTableCell();
            cellColumn2 = new XRTableCell();
            cellGap2 = new XRTableCell();
            cellColumn3 = new XRTableCell();
            cellGap3 = new XRTableCell();
            cellGap4 = new XRTableCell();
            cellColumn4 = new XRTableCell();
            cellGap5 = new XRTableCell();
            cellColumn5 = new XRTableCell();
            cellGap6 = new XRTableCell();
            cellColumn6 = new XRTableCell();
            cellGap7 = new XRTableCell();
            TopMargin = new TopMarginBand();
            picLogo = new XRPictureBox();
            lblCaption2 = new XRLabel();
            lblCaption1 = new XRLabel();
            tblHeader = new XRTable();
            rowHeader = new XRTableRow();
            headerColumn1 = new XRTableCell();
            headerGap1 = new XRTableCell();
            headerColumn2 = new XRTableCell();
            headerGap2 = new XRTableCell();
            headerColumn3 = new XRTableCell();
            headerGap3 = new XRTableCell();
            headerColumn4 = new XRTableCell();
            headerGap4 = new XRTableCell();
            headerColumn5 = new XRTableCell();
            headerGap5 = new XRTableCell();
            headerColumn6 = new XRTableCell();
            lblCompanyName = new XRLabel();
            prmCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            lblReportCaption = new XRLabel();
            lblReportName = new XRLabel();
            prmReportName = new DevExpress.XtraReports.Parameters.Parameter();
            pageInfoPageNumber = new XRPageInfo();
            xrlabel55 = new XRPageInfo();
            xrlabel58 = new XRLabel();
            xrlabel57 = new XRLabel();
            lblPage = new XRLabel();
            pageInfoRunTime = new XRPageInfo();
            BottomMargin = new BottomMarginBand();
            lineFooter = new XRLine();
            xrparameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrparameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            styleTitle = new XRControlStyle();
            styleCaption = new XRControlStyle();
            styleValue = new XRControlStyle();
            styleHeader1 = new XRControlStyle();
            styleGray1 = new XRControlStyle();
            styleHeader2 = new XRControlStyle();
            styleTableHeader = new XRControlStyle();
            styleLightGray = new XRControlStyle();
            styleEven = new XRControlStyle();
            styleOdd = new XRControlStyle();
            FilePath = new DevExpress.XtraReports.Parameters.Parameter();
            ((ISupportInitialize)tblDetail).BeginInit();
            ((ISupportInitialize)tblHeader).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { tblDetail });
            Detail.HeightF = 30.20833F;
            Detail.Name = nameof(Detail);
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            tblDetail.EvenStyleName = nameof(styleEven);
            tblDetail.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tblDetail.LocationFloat = new PointFloat(0F, 2F);
            tblDetail.Name = nameof(tblDetail);
            tblDetail.OddStyleName = nameof(styleOdd);
            tblDetail.Rows.AddRange(new XRTableRow[] { rowDetail });
            tblDetail.SizeF = new SizeF(728.2083F, 22.91666F);
            tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            rowDetail.Cells.AddRange(new XRTableCell[] { cellColumn1, cellGap1, cellColumn2, cellGap2, cellColumn3, cellGap3, cellGap4, cellColumn4, cellGap5, cellColumn5, cellGap6, cellColumn6, cellGap7 });
            rowDetail.Name = nameof(rowDetail);
            rowDetail.Weight = 1D;
            // 
            // cellColumn1
            // 
            cellColumn1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column1") });
            cellColumn1.Font = new Font("Times New Roman", 8.25F);
            cellColumn1.Name = nameof(cellColumn1);
            cellColumn1.StylePriority.UseBorders = false;
            cellColumn1.StylePriority.UseFont = false;
            cellColumn1.StylePriority.UseTextAlignment = false;
            cellColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellColumn1.Weight = 0.2881732877017677D;
            // 
            // cellGap1
            // 
            cellGap1.Name = nameof(cellGap1);
            cellGap1.Weight = 0.007684621038208116D;
            // 
            // cellColumn2
            // 
            cellColumn2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column2") });
            cellColumn2.Font = new Font("Times New Roman", 8.25F);
            cellColumn2.Name = nameof(cellColumn2);
            cellColumn2.StylePriority.UseFont = false;
            cellColumn2.StylePriority.UseTextAlignment = false;
            cellColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellColumn2.Weight = 0.6344232886051306D;
            // 
            // cellGap2
            // 
            cellGap2.Name = nameof(cellGap2);
            cellGap2.Weight = 0.0076846203941176305D;
            // 
            // cellColumn3
            // 
            cellColumn3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column3") });
            cellColumn3.Font = new Font("Times New Roman", 8.25F);
            cellColumn3.Name = nameof(cellColumn3);
            cellColumn3.StylePriority.UseFont = false;
            cellColumn3.StylePriority.UseTextAlignment = false;
            cellColumn3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellColumn3.Weight = 0.41207567824787655D;
            // 
            // cellGap3
            // 
            cellGap3.Name = nameof(cellGap3);
            cellGap3.Weight = 0.01740211376985263D;
            // 
            // cellGap4
            // 
            cellGap4.Name = nameof(cellGap4);
            cellGap4.Weight = 0.017401908568349805D;
            // 
            // cellColumn4
            // 
            cellColumn4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4") });
            cellColumn4.Font = new Font("Times New Roman", 8.25F);
            cellColumn4.Name = nameof(cellColumn4);
            cellColumn4.StylePriority.UseFont = false;
            cellColumn4.StylePriority.UseTextAlignment = false;
            cellColumn4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellColumn4.Weight = 0.4632673789891837D;
            // 
            // cellGap5
            // 
            cellGap5.Name = nameof(cellGap5);
            cellGap5.Weight = 0.007684621038208115D;
            // 
            // cellColumn5
            // 
            cellColumn5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5") });
            cellColumn5.Font = new Font("Times New Roman", 8.25F);
            cellColumn5.Name = nameof(cellColumn5);
            cellColumn5.StylePriority.UseFont = false;
            cellColumn5.StylePriority.UseTextAlignment = false;
            cellColumn5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellColumn5.Weight = 0.46346369908827145D;
            // 
            // cellGap6
            // 
            cellGap6.Name = nameof(cellGap6);
            cellGap6.Weight = 0.007684621038208134D;
            // 
            // cellColumn6
            // 
            cellColumn6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6") });
            cellColumn6.Font = new Font("Times New Roman", 8.25F);
            cellColumn6.Name = nameof(cellColumn6);
            cellColumn6.StylePriority.UseFont = false;
            cellColumn6.StylePriority.UseTextAlignment = false;
            cellColumn6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellColumn6.Weight = 0.4630513009152016D;
            // 
            // cellGap7
            // 
            cellGap7.Name = nameof(cellGap7);
            cellGap7.Weight = 0.008005087183493464D;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { picLogo, lblCaption2, lblCaption1, tblHeader, lblCompanyName, lblReportCaption, lblReportName, pageInfoPageNumber, xrlabel55, xrlabel58, xrlabel57, lblPage, pageInfoRunTime });
            TopMargin.HeightF = 123.9583F;
            TopMargin.Name = nameof(TopMargin);
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            TopMargin.BeforePrint += new BeforePrintEventHandler(TopMargin_BeforePrint);
            // 
            // picLogo
            // 
            picLogo.LocationFloat = new PointFloat(613.611F, 44.25498F);
            picLogo.Name = nameof(picLogo);
            picLogo.SizeF = new SizeF(112.5139F, 42.49999F);
            picLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lblCaption2
            // 
            lblCaption2.LocationFloat = new PointFloat(520.6731F, 23F);
            lblCaption2.Name = nameof(lblCaption2);
            lblCaption2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblCaption2.SizeF = new SizeF(41.66669F, 16.25498F);
            lblCaption2.Text = "Value";
            // 
            // lblCaption1
            // 
            lblCaption1.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCaption1.LocationFloat = new PointFloat(435.2564F, 24.00001F);
            lblCaption1.Name = nameof(lblCaption1);
            lblCaption1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblCaption1.SizeF = new SizeF(85.41666F, 15.25499F);
            lblCaption1.StylePriority.UseFont = false;
            lblCaption1.Text = "Caption";
            // 
            // tblHeader
            // 
            tblHeader.BackColor = Color.FromArgb(85, 101, 138);
            tblHeader.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tblHeader.LocationFloat = new PointFloat(0F, 98.1666F);
            tblHeader.Name = nameof(tblHeader);
            tblHeader.Rows.AddRange(new XRTableRow[] { rowHeader });
            tblHeader.SizeF = new SizeF(729.2083F, 21.875F);
            tblHeader.StylePriority.UseBackColor = false;
            tblHeader.StylePriority.UseFont = false;
            tblHeader.StylePriority.UseTextAlignment = false;
            tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // rowHeader
            // 
            rowHeader.BackColor = Color.DarkOrange;
            rowHeader.Cells.AddRange(new XRTableCell[] { headerColumn1, headerGap1, headerColumn2, headerGap2, headerColumn3, headerGap3, headerColumn4, headerGap4, headerColumn5, headerGap5, headerColumn6 });
            rowHeader.Name = nameof(rowHeader);
            rowHeader.StylePriority.UseBackColor = false;
            rowHeader.StylePriority.UseBorderColor = false;
            rowHeader.Weight = 0.8076924593773399D;
            // 
            // headerColumn1
            // 
            headerColumn1.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn1.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerColumn1.ForeColor = Color.White;
            headerColumn1.Name = nameof(headerColumn1);
            headerColumn1.StyleName = nameof(styleTableHeader);
            headerColumn1.StylePriority.UseFont = false;
            headerColumn1.StylePriority.UseTextAlignment = false;
            headerColumn1.Text = "Column1";
            headerColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            headerColumn1.Weight = 0.2883844975258962D;
            // 
            // headerGap1
            // 
            headerGap1.BackColor = Color.White;
            headerGap1.Name = nameof(headerGap1);
            headerGap1.StylePriority.UseBackColor = false;
            headerGap1.Weight = 0.007690253104252442D;
            // 
            // headerColumn2
            // 
            headerColumn2.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn2.ForeColor = Color.White;
            headerColumn2.Name = nameof(headerColumn2);
            headerColumn2.StyleName = nameof(styleTableHeader);
            headerColumn2.StylePriority.UseTextAlignment = false;
            headerColumn2.Text = "Column 2";
            headerColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            headerColumn2.Weight = 0.6348882833209178D;
            // 
            // headerGap2
            // 
            headerGap2.BackColor = Color.White;
            headerGap2.Name = nameof(headerGap2);
            headerGap2.StylePriority.UseBackColor = false;
            headerGap2.Weight = 0.007690252460573824D;
            // 
            // headerColumn3
            // 
            headerColumn3.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn3.ForeColor = Color.White;
            headerColumn3.Name = nameof(headerColumn3);
            headerColumn3.StyleName = nameof(styleTableHeader);
            headerColumn3.StylePriority.UseTextAlignment = false;
            headerColumn3.Text = "Column 3";
            headerColumn3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            headerColumn3.Weight = 0.43951715392921853D;
            // 
            // headerGap3
            // 
            headerGap3.BackColor = Color.White;
            headerGap3.Name = nameof(headerGap3);
            headerGap3.StylePriority.UseBackColor = false;
            headerGap3.Weight = 0.007690253104252442D;
            // 
            // headerColumn4
            // 
            headerColumn4.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn4.ForeColor = Color.White;
            headerColumn4.Name = nameof(headerColumn4);
            headerColumn4.StyleName = nameof(styleTableHeader);
            headerColumn4.StylePriority.UseTextAlignment = false;
            headerColumn4.Text = "Column 4";
            headerColumn4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            headerColumn4.Weight = 0.46360671025625577D;
            // 
            // headerGap4
            // 
            headerGap4.BackColor = Color.White;
            headerGap4.Name = nameof(headerGap4);
            headerGap4.StylePriority.UseBackColor = false;
            headerGap4.Weight = 0.007690253104252442D;
            // 
            // headerColumn5
            // 
            headerColumn5.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn5.ForeColor = Color.White;
            headerColumn5.Name = nameof(headerColumn5);
            headerColumn5.StyleName = nameof(styleTableHeader);
            headerColumn5.StylePriority.UseTextAlignment = false;
            headerColumn5.Text = "Column 5";
            headerColumn5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            headerColumn5.Weight = 0.46380347196040256D;
            // 
            // headerGap5
            // 
            headerGap5.BackColor = Color.White;
            headerGap5.Name = nameof(headerGap5);
            headerGap5.StylePriority.UseBackColor = false;
            headerGap5.Weight = 0.007690253104252448D;
            // 
            // headerColumn6
            // 
            headerColumn6.BackColor = Color.FromArgb(85, 101, 138);
            headerColumn6.ForeColor = Color.White;
            headerColumn6.Name = nameof(headerColumn6);
            headerColumn6.StyleName = nameof(styleTableHeader);
            headerColumn6.Text = "Column 6";
            headerColumn6.Weight = 0.4752466297442359D;
            // 
            // lblCompanyName
            // 
            lblCompanyName.BorderColor = Color.Black;
            lblCompanyName.DataBindings.AddRange(new XRBinding[] { new XRBinding(prmCompanyName, "Text", "") });
            lblCompanyName.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCompanyName.ForeColor = Color.MediumOrchid;
            lblCompanyName.LocationFloat = new PointFloat(0F, 56.33327F);
            lblCompanyName.Name = nameof(lblCompanyName);
            lblCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblCompanyName.SizeF = new SizeF(484.6731F, 23F);
            lblCompanyName.StyleName = nameof(styleTitle);
            lblCompanyName.StylePriority.UseBorderColor = false;
            lblCompanyName.StylePriority.UseFont = false;
            lblCompanyName.Text = "Company Name";
            // 
            // prmCompanyName
            // 
            prmCompanyName.Description = nameof(prmCompanyName);
            prmCompanyName.Name = nameof(prmCompanyName);
            prmCompanyName.Visible = false;
            // 
            // lblReportCaption
            // 
            lblReportCaption.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportCaption.LocationFloat = new PointFloat(0F, 79.3333F);
            lblReportCaption.Name = nameof(lblReportCaption);
            lblReportCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblReportCaption.SizeF = new SizeF(265.8651F, 17.83335F);
            lblReportCaption.StyleName = nameof(styleCaption);
            lblReportCaption.StylePriority.UseFont = false;
            lblReportCaption.Text = "Report Caption";
            // 
            // lblReportName
            // 
            lblReportName.CanGrow = false;
            lblReportName.DataBindings.AddRange(new XRBinding[] { new XRBinding(prmReportName, "Text", "") });
            lblReportName.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportName.ForeColor = Color.Black;
            lblReportName.LocationFloat = new PointFloat(265.8651F, 79.33327F);
            lblReportName.Name = nameof(lblReportName);
            lblReportName.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            lblReportName.SizeF = new SizeF(218.808F, 18.83338F);
            lblReportName.StyleName = nameof(styleValue);
            lblReportName.StylePriority.UseFont = false;
            lblReportName.StylePriority.UsePadding = false;
            lblReportName.StylePriority.UseTextAlignment = false;
            lblReportName.Text = "Report Name";
            lblReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblReportName.WordWrap = false;
            // 
            // prmReportName
            // 
            prmReportName.Description = nameof(prmReportName);
            prmReportName.Name = nameof(prmReportName);
            prmReportName.Visible = false;
            // 
            // pageInfoPageNumber
            // 
            pageInfoPageNumber.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pageInfoPageNumber.LocationFloat = new PointFloat(675.736F, 23.00001F);
            pageInfoPageNumber.Name = nameof(pageInfoPageNumber);
            pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            pageInfoPageNumber.SizeF = new SizeF(52.47229F, 16.25F);
            pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // xrlabel55
            // 
            xrlabel55.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrlabel55.LocationFloat = new PointFloat(75F, 23F);
            xrlabel55.Name = nameof(xrlabel55);
            xrlabel55.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlabel55.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrlabel55.SizeF = new SizeF(107.29F, 14.88F);
            xrlabel55.StylePriority.UseFont = false;
            xrlabel55.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrlabel58
            // 
            xrlabel58.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrlabel58.LocationFloat = new PointFloat(0F, 23F);
            xrlabel58.Name = nameof(xrlabel58);
            xrlabel58.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlabel58.SizeF = new SizeF(75F, 14.88F);
            xrlabel58.StylePriority.UseFont = false;
            xrlabel58.Text = "Run Date :";
            // 
            // xrlabel57
            // 
            xrlabel57.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrlabel57.LocationFloat = new PointFloat(242.1151F, 23F);
            xrlabel57.Name = nameof(xrlabel57);
            xrlabel57.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlabel57.SizeF = new SizeF(75F, 14.88F);
            xrlabel57.StylePriority.UseFont = false;
            xrlabel57.Text = "Run Time :";
            // 
            // lblPage
            // 
            lblPage.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPage.LocationFloat = new PointFloat(613.611F, 23F);
            lblPage.Name = nameof(lblPage);
            lblPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblPage.SizeF = new SizeF(62.125F, 16.25499F);
            lblPage.StylePriority.UseFont = false;
            lblPage.Text = "Page :";
            // 
            // pageInfoRunTime
            // 
            pageInfoRunTime.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pageInfoRunTime.LocationFloat = new PointFloat(317.1151F, 23F);
            pageInfoRunTime.Name = nameof(pageInfoRunTime);
            pageInfoRunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoRunTime.SizeF = new SizeF(86.51642F, 16.255F);
            pageInfoRunTime.StylePriority.UseFont = false;
            pageInfoRunTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { lineFooter });
            BottomMargin.HeightF = 28.125F;
            BottomMargin.Name = nameof(BottomMargin);
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lineFooter
            // 
            lineFooter.LocationFloat = new PointFloat(0F, 10F);
            lineFooter.Name = nameof(lineFooter);
            lineFooter.SizeF = new SizeF(726.25F, 2F);
            // 
            // xrparameter1
            // 
            xrparameter1.Name = nameof(xrparameter1);
            xrparameter1.Visible = false;
            // 
            // xrparameter2
            // 
            xrparameter2.Name = nameof(xrparameter2);
            xrparameter2.Visible = false;
            // 
            // styleTitle
            // 
            styleTitle.ForeColor = Color.DarkBlue;
            styleTitle.Name = nameof(styleTitle);
            // 
            // styleCaption
            // 
            styleCaption.BackColor = Color.White;
            styleCaption.ForeColor = Color.FromArgb(13, 103, 168);
            styleCaption.Name = nameof(styleCaption);
            // 
            // styleValue
            // 
            styleValue.BackColor = Color.White;
            styleValue.ForeColor = Color.Black;
            styleValue.Name = nameof(styleValue);
            // 
            // styleHeader1
            // 
            styleHeader1.BackColor = Color.FromArgb(85, 101, 138);
            styleHeader1.ForeColor = Color.White;
            styleHeader1.Name = nameof(styleHeader1);
            // 
            // styleGray1
            // 
            styleGray1.BackColor = Color.FromArgb(224, 224, 224);
            styleGray1.ForeColor = Color.Black;
            styleGray1.Name = nameof(styleGray1);
            // 
            // styleHeader2
            // 
            styleHeader2.BackColor = Color.FromArgb(85, 101, 138);
            styleHeader2.ForeColor = Color.White;
            styleHeader2.Name = nameof(styleHeader2);
            // 
            // styleTableHeader
            // 
            styleTableHeader.BackColor = Color.FromArgb(85, 101, 138);
            styleTableHeader.ForeColor = Color.White;
            styleTableHeader.Name = nameof(styleTableHeader);
            // 
            // styleLightGray
            // 
            styleLightGray.BackColor = Color.FromArgb(203, 203, 203);
            styleLightGray.ForeColor = Color.White;
            styleLightGray.Name = nameof(styleLightGray);
            // 
            // styleEven
            // 
            styleEven.BackColor = Color.FromArgb(224, 224, 224);
            styleEven.ForeColor = Color.Black;
            styleEven.Name = nameof(styleEven);
            // 
            // styleOdd
            // 
            styleOdd.BackColor = Color.FromArgb(224, 224, 224);
            styleOdd.ForeColor = Color.Black;
            styleOdd.Name = nameof(styleOdd);
            // 
            // FilePath
            // 
            FilePath.Description = nameof(FilePath);
            FilePath.Name = nameof(FilePath);
            FilePath.Visible = false;
            // 
            // NotesPrefixMaster
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(38, 70, 124, 28);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { prmReportName, prmCompanyName, xrparameter1, xrparameter2, FilePath });
            StyleSheet.AddRange(new XRControlStyle[] { styleTitle, styleCaption, styleValue, styleHeader1, styleGray1, styleHeader2, styleTableHeader, styleLightGray, styleEven, styleOdd });
            Version = "23.1";
            ((ISupportInitialize)tblDetail).EndInit();
            ((ISupportInitialize)tblHeader).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
