using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BLL;
using ExtensionMethods;
using Model;

namespace FenraTo.Web.Reports.Master.CompanyMaster {
    public class ArbitrageCashDerivRPT : SolvoRa.Report.ReportBase {

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPageInfo pageNumberInfo;
        private XRPageInfo label8;
        private XRLabel xrLabel5;
        private XRLabel xrLabel3;
        private XRLabel pageCaptionLabel;
        private XRPageInfo label6;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell dataCell1;
        private XRTableCell dataCell2;
        private XRTableCell dataCell3;
        private XRTableCell dataCell4;
        private XRTableCell dataCell5;
        private XRTableCell dataCell6;
        private XRTableCell dataCell7;
        private XRTableCell dataCell8;
        private XRTableCell dataCell9;
        private XRTableCell dataCell10;
        private XRLabel printCaptionLabel;
        private Parameter companyName;
        private Parameter reportName;
        private XRLabel printValueLabel;
        private Parameter fName;
        private Parameter lastDateArbCash;
        private Parameter lastDateRiskArb;
        private PageFooterBand PageFooter;
        private XRLine footerLine;
        private XRLabel reportTitleLabel;
        private XRLabel firstCaptionLabel;
        private XRLabel firstValueLabel;
        private XRLabel reportNameLabel;
        private XRLabel companyNameLabel;
        private XRLabel secondValueLabel;
        private XRLabel secondCaptionLabel;
        private XRPictureBox xrPictureBox1;
        private XRTable headerTable;
        private XRTableRow headerRow1;
        private XRTableCell groupCell1;
        private XRTableCell groupCell2;
        private XRTableCell groupCell3;
        private XRTableCell groupCell4;
        private XRTableRow headerRow2;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTableCell headerCell5;
        private XRTableCell headerCell6;
        private XRTableCell headerCell7;
        private XRTableCell headerCell8;
        private XRTableCell headerCell9;
        private XRTableCell headerCell10;
        private XRTableCell headerCell11;
        private XRTableCell headerCell12;
        private XRTableCell headerCell13;
        private XRTableCell dataCell11;
        private XRTableCell dataCell12;
        private XRTableCell dataCell13;
        private Parameter firstHeaderValue;
        private Parameter secondHeaderValue;
        private XRControlStyle TitleStyle;
        private XRControlStyle CaptionStyle;
        private XRControlStyle PageInfoStyle;
        private XRControlStyle HeaderCaptionStyle;
        private XRControlStyle HeaderValueStyle;
        private XRControlStyle ColumnHeaderStyle;
        private XRControlStyle GroupHeaderStyle;
        private XRControlStyle AccentStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;

        List<ArbitrageSummEntity> _rows = new List<ArbitrageSummEntity>();

        private IContainer components = null;

        public ArbitrageCashDerivRPT() {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            this.DataSourceDemanded += ArbitrageCashDerivRPT_DataSourceDemanded;
        }
      

        private void ArbitrageCashDerivRPT_DataSourceDemanded(object sender, EventArgs e) {            
            var ClientUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ClientUrl)) xrPictureBox1.ImageUrl = ClientUrl;

            var path = Convert.ToString(fName.Value);
            var bytedata = Compressor.ConvertFileToByteArr(ResolveDownloadFile(bllBase.getDownloadPath(string.Empty), path));
            var data = Compressor.DecompExecute<List<ArbitrageSummEntity>>(bytedata, string.Empty);
            this.DataSource=data;
        }

        private static string ResolveDownloadFile(string baseDir, string name) {
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            var full = Path.GetFullPath((baseDir ?? string.Empty) + name);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("File is outside the download folder.");
            return full;
        }

        private void ArbitrageCashDerivRPT_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if(lastDateArbCash.Value.Equals("***")) {
                (xrLabel5.Visible, label8.Visible) = (false, false);
            } else {
                (xrLabel5.Visible, label8.Visible) = (true, true);
            }
            if (lastDateRiskArb.Value.Equals("***")) {
                (xrLabel3.Visible, label6.Visible) = (false, false);
            } else {
                (xrLabel3.Visible, label6.Visible) = (true, true);
            }

        }

        private void ArbitrageCashDerivRPT_AfterPrint(object sender, EventArgs e) {
            this.DataSource = null;
            _rows = null;
            xrPictureBox1.ImageUrl = null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.dataCell1 = new XRTableCell();
            this.dataCell2 = new XRTableCell();
            this.dataCell3 = new XRTableCell();
            this.dataCell4 = new XRTableCell();
            this.dataCell5 = new XRTableCell();
            this.dataCell6 = new XRTableCell();
            this.dataCell7 = new XRTableCell();
            this.dataCell8 = new XRTableCell();
            this.dataCell9 = new XRTableCell();
            this.dataCell10 = new XRTableCell();
            this.dataCell11 = new XRTableCell();
            this.dataCell12 = new XRTableCell();
            this.dataCell13 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.reportTitleLabel = new XRLabel();
            this.firstCaptionLabel = new XRLabel();
            this.firstValueLabel = new XRLabel();
            this.firstHeaderValue = new Parameter();
            this.reportNameLabel = new XRLabel();
            this.reportName = new Parameter();
            this.companyNameLabel = new XRLabel();
            this.companyName = new Parameter();
            this.secondValueLabel = new XRLabel();
            this.secondHeaderValue = new Parameter();
            this.secondCaptionLabel = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.headerTable = new XRTable();
            this.headerRow1 = new XRTableRow();
            this.groupCell1 = new XRTableCell();
            this.groupCell2 = new XRTableCell();
            this.groupCell3 = new XRTableCell();
            this.groupCell4 = new XRTableCell();
            this.headerRow2 = new XRTableRow();
            this.headerCell1 = new XRTableCell();
            this.headerCell2 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.headerCell4 = new XRTableCell();
            this.headerCell5 = new XRTableCell();
            this.headerCell6 = new XRTableCell();
            this.headerCell7 = new XRTableCell();
            this.headerCell8 = new XRTableCell();
            this.headerCell9 = new XRTableCell();
            this.headerCell10 = new XRTableCell();
            this.headerCell11 = new XRTableCell();
            this.headerCell12 = new XRTableCell();
            this.headerCell13 = new XRTableCell();
            this.printValueLabel = new XRLabel();
            this.printCaptionLabel = new XRLabel();
            this.pageNumberInfo = new XRPageInfo();
            this.label8 = new XRPageInfo();
            this.xrLabel5 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.pageCaptionLabel = new XRLabel();
            this.label6 = new XRPageInfo();
            this.BottomMargin = new BottomMarginBand();
            this.fName = new Parameter();
            this.lastDateArbCash = new Parameter();
            this.lastDateRiskArb = new Parameter();
            this.PageFooter = new PageFooterBand();
            this.footerLine = new XRLine();
            this.TitleStyle = new XRControlStyle();
            this.CaptionStyle = new XRControlStyle();
            this.PageInfoStyle = new XRControlStyle();
            this.HeaderCaptionStyle = new XRControlStyle();
            this.HeaderValueStyle = new XRControlStyle();
            this.ColumnHeaderStyle = new XRControlStyle();
            this.GroupHeaderStyle = new XRControlStyle();
            this.AccentStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((ISupportInitialize)(this.detailTable)).BeginInit();
            ((ISupportInitialize)(this.headerTable)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.detailTable });
            this.Detail.HeightF = 17.17799F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = "EvenStyle";
            this.detailTable.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "OddStyle";
            this.detailTable.Rows.AddRange(new XRTableRow[] { this.detailRow });
            this.detailTable.SizeF = new SizeF(807.9998F, 17F);
            this.detailTable.StylePriority.UseFont = false;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new XRTableCell[] {
                this.dataCell1, this.dataCell2, this.dataCell3, this.dataCell4, this.dataCell5,
                this.dataCell6, this.dataCell7, this.dataCell8, this.dataCell9, this.dataCell10,
                this.dataCell11, this.dataCell12, this.dataCell13 });
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // dataCell1
            // 
            this.dataCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.dataCell1.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell1.Name = "dataCell1";
            this.dataCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.dataCell1.StylePriority.UseBorders = false;
            this.dataCell1.StylePriority.UseFont = false;
            this.dataCell1.StylePriority.UsePadding = false;
            this.dataCell1.StylePriority.UseTextAlignment = false;
            this.dataCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell1.Weight = 0.21909380054937494D;
            // 
            // dataCell2
            // 
            this.dataCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.dataCell2.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell2.Name = "dataCell2";
            this.dataCell2.StylePriority.UseBorders = false;
            this.dataCell2.StylePriority.UseFont = false;
            this.dataCell2.StylePriority.UseTextAlignment = false;
            this.dataCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell2.Weight = 0.4934488393782249D;
            this.dataCell2.WordWrap = false;
            // 
            // dataCell3
            // 
            this.dataCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell3.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell3.Name = "dataCell3";
            this.dataCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell3.StylePriority.UseBorders = false;
            this.dataCell3.StylePriority.UseFont = false;
            this.dataCell3.StylePriority.UsePadding = false;
            this.dataCell3.StylePriority.UseTextAlignment = false;
            this.dataCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell3.Weight = 0.22406130634518118D;
            // 
            // dataCell4
            // 
            this.dataCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell4.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell4.Name = "dataCell4";
            this.dataCell4.StylePriority.UseBorders = false;
            this.dataCell4.StylePriority.UseFont = false;
            this.dataCell4.StylePriority.UseTextAlignment = false;
            this.dataCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell4.Weight = 0.22406136495630807D;
            // 
            // dataCell5
            // 
            this.dataCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell5.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell5.Name = "dataCell5";
            this.dataCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell5.StylePriority.UseBorders = false;
            this.dataCell5.StylePriority.UseFont = false;
            this.dataCell5.StylePriority.UsePadding = false;
            this.dataCell5.StylePriority.UseTextAlignment = false;
            this.dataCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell5.Weight = 0.2240609977753335D;
            // 
            // dataCell6
            // 
            this.dataCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell6.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell6.Name = "dataCell6";
            this.dataCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.dataCell6.StylePriority.UseBorders = false;
            this.dataCell6.StylePriority.UseFont = false;
            this.dataCell6.StylePriority.UsePadding = false;
            this.dataCell6.StylePriority.UseTextAlignment = false;
            this.dataCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell6.Weight = 0.2240613661556218D;
            // 
            // dataCell7
            // 
            this.dataCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell7.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell7.Name = "dataCell7";
            this.dataCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.dataCell7.StylePriority.UseBorders = false;
            this.dataCell7.StylePriority.UseFont = false;
            this.dataCell7.StylePriority.UsePadding = false;
            this.dataCell7.StylePriority.UseTextAlignment = false;
            this.dataCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell7.Weight = 0.22406112640416737D;
            // 
            // dataCell8
            // 
            this.dataCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell8.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell8.Name = "dataCell8";
            this.dataCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell8.StylePriority.UseBorders = false;
            this.dataCell8.StylePriority.UseFont = false;
            this.dataCell8.StylePriority.UsePadding = false;
            this.dataCell8.StylePriority.UseTextAlignment = false;
            this.dataCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell8.Weight = 0.22406147785566266D;
            // 
            // dataCell9
            // 
            this.dataCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell9.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell9.Name = "dataCell9";
            this.dataCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell9.StylePriority.UseBorders = false;
            this.dataCell9.StylePriority.UseFont = false;
            this.dataCell9.StylePriority.UsePadding = false;
            this.dataCell9.StylePriority.UseTextAlignment = false;
            this.dataCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell9.Weight = 0.2240612402256721D;
            // 
            // dataCell10
            // 
            this.dataCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell10.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell10.Name = "dataCell10";
            this.dataCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell10.StylePriority.UseBorders = false;
            this.dataCell10.StylePriority.UseFont = false;
            this.dataCell10.StylePriority.UsePadding = false;
            this.dataCell10.StylePriority.UseTextAlignment = false;
            this.dataCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dataCell10.Weight = 0.2240610009161877D;
            // 
            // dataCell11
            // 
            this.dataCell11.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell11.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell11.Name = "dataCell11";
            this.dataCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell11.StylePriority.UseBorders = false;
            this.dataCell11.StylePriority.UseFont = false;
            this.dataCell11.StylePriority.UsePadding = false;
            this.dataCell11.StylePriority.UseTextAlignment = false;
            this.dataCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell11.Weight = 0.2240612463644226D;
            // 
            // dataCell12
            // 
            this.dataCell12.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell12.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell12.Name = "dataCell12";
            this.dataCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell12.StylePriority.UseBorders = false;
            this.dataCell12.StylePriority.UseFont = false;
            this.dataCell12.StylePriority.UsePadding = false;
            this.dataCell12.StylePriority.UseTextAlignment = false;
            this.dataCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell12.Weight = 0.22406124636442257D;
            // 
            // dataCell13
            // 
            this.dataCell13.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.dataCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.dataCell13.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.dataCell13.Name = "dataCell13";
            this.dataCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dataCell13.StylePriority.UseBorders = false;
            this.dataCell13.StylePriority.UseFont = false;
            this.dataCell13.StylePriority.UsePadding = false;
            this.dataCell13.StylePriority.UseTextAlignment = false;
            this.dataCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dataCell13.Weight = 0.22301065338782752D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
                this.reportTitleLabel, this.firstCaptionLabel, this.firstValueLabel, this.reportNameLabel,
                this.companyNameLabel, this.secondValueLabel, this.secondCaptionLabel, this.xrPictureBox1,
                this.headerTable, this.printValueLabel, this.printCaptionLabel, this.pageNumberInfo,
                this.label8, this.xrLabel5, this.xrLabel3, this.pageCaptionLabel, this.label6 });
            this.TopMargin.HeightF = 149.4583F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new BeforePrintEventHandler(this.ArbitrageCashDerivRPT_BeforePrint);
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.reportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.35062F);
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.SizeF = new SizeF(335.8062F, 18.83334F);
            this.reportTitleLabel.StyleName = "TitleStyle";
            this.reportTitleLabel.StylePriority.UseFont = false;
            this.reportTitleLabel.Text = "";
            // 
            // firstCaptionLabel
            // 
            this.firstCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.firstCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 81.18395F);
            this.firstCaptionLabel.Name = "firstCaptionLabel";
            this.firstCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.firstCaptionLabel.SizeF = new SizeF(102.4729F, 18.83334F);
            this.firstCaptionLabel.StyleName = "HeaderCaptionStyle";
            this.firstCaptionLabel.StylePriority.UseFont = false;
            this.firstCaptionLabel.Text = "";
            // 
            // firstValueLabel
            // 
            this.firstValueLabel.CanGrow = false;
            this.firstValueLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.firstHeaderValue, "Text", "") });
            this.firstValueLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.firstValueLabel.ForeColor = Color.Black;
            this.firstValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(102.4729F, 81.18395F);
            this.firstValueLabel.Name = "firstValueLabel";
            this.firstValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.firstValueLabel.SizeF = new SizeF(133.3914F, 18.83333F);
            this.firstValueLabel.StyleName = "HeaderValueStyle";
            this.firstValueLabel.StylePriority.UseFont = false;
            this.firstValueLabel.StylePriority.UsePadding = false;
            this.firstValueLabel.StylePriority.UseTextAlignment = false;
            this.firstValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.firstValueLabel.WordWrap = false;
            // 
            // firstHeaderValue
            // 
            this.firstHeaderValue.Name = "firstHeaderValue";
            this.firstHeaderValue.Visible = false;
            // 
            // reportNameLabel
            // 
            this.reportNameLabel.CanGrow = false;
            this.reportNameLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.reportName, "Text", "") });
            this.reportNameLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.reportNameLabel.ForeColor = Color.Black;
            this.reportNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(335.8062F, 62.35062F);
            this.reportNameLabel.Name = "reportNameLabel";
            this.reportNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.reportNameLabel.SizeF = new SizeF(218.808F, 18.83333F);
            this.reportNameLabel.StyleName = "TitleStyle";
            this.reportNameLabel.StylePriority.UseFont = false;
            this.reportNameLabel.StylePriority.UsePadding = false;
            this.reportNameLabel.StylePriority.UseTextAlignment = false;
            this.reportNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.reportNameLabel.WordWrap = false;
            // 
            // reportName
            // 
            this.reportName.Description = "reportName";
            this.reportName.Name = "reportName";
            this.reportName.Visible = false;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.BorderColor = Color.Black;
            this.companyNameLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.companyName, "Text", "") });
            this.companyNameLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.companyNameLabel.ForeColor = Color.MediumOrchid;
            this.companyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.35062F);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel.SizeF = new SizeF(554.6142F, 23F);
            this.companyNameLabel.StyleName = "TitleStyle";
            this.companyNameLabel.StylePriority.UseBorderColor = false;
            this.companyNameLabel.StylePriority.UseFont = false;
            // 
            // companyName
            // 
            this.companyName.Description = "companyName";
            this.companyName.Name = "companyName";
            this.companyName.Visible = false;
            // 
            // secondValueLabel
            // 
            this.secondValueLabel.CanGrow = false;
            this.secondValueLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.secondHeaderValue, "Text", "") });
            this.secondValueLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.secondValueLabel.ForeColor = Color.Black;
            this.secondValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(338.5048F, 81.18393F);
            this.secondValueLabel.Name = "secondValueLabel";
            this.secondValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.secondValueLabel.SizeF = new SizeF(133.3914F, 18.83333F);
            this.secondValueLabel.StyleName = "HeaderValueStyle";
            this.secondValueLabel.StylePriority.UseFont = false;
            this.secondValueLabel.StylePriority.UsePadding = false;
            this.secondValueLabel.StylePriority.UseTextAlignment = false;
            this.secondValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.secondValueLabel.WordWrap = false;
            // 
            // secondHeaderValue
            // 
            this.secondHeaderValue.Name = "secondHeaderValue";
            this.secondHeaderValue.Visible = false;
            // 
            // secondCaptionLabel
            // 
            this.secondCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 11.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.secondCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(236.0319F, 81.18393F);
            this.secondCaptionLabel.Name = "secondCaptionLabel";
            this.secondCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.secondCaptionLabel.SizeF = new SizeF(102.4729F, 18.83334F);
            this.secondCaptionLabel.StyleName = "HeaderCaptionStyle";
            this.secondCaptionLabel.StylePriority.UseFont = false;
            this.secondCaptionLabel.Text = "";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(637.2671F, 52.33649F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(150.733F, 47.68078F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = Color.CornflowerBlue;
            this.headerTable.BorderColor = Color.White;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerTable.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.0681F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new XRTableRow[] { this.headerRow1, this.headerRow2 });
            this.headerTable.SizeF = new SizeF(808.2671F, 44.87006F);
            this.headerTable.StylePriority.UseBackColor = false;
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // headerRow1
            // 
            this.headerRow1.Cells.AddRange(new XRTableCell[] { this.groupCell1, this.groupCell2, this.groupCell3, this.groupCell4 });
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Weight = 0.8076924593773399D;
            // 
            // groupCell1
            // 
            this.groupCell1.BackColor = Color.DarkOrange;
            this.groupCell1.BorderColor = Color.Black;
            this.groupCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.groupCell1.Name = "groupCell1";
            this.groupCell1.StyleName = "GroupHeaderStyle";
            this.groupCell1.StylePriority.UseBorderColor = false;
            this.groupCell1.StylePriority.UseBorders = false;
            this.groupCell1.Weight = 0.6905411175882101D;
            // 
            // groupCell2
            // 
            this.groupCell2.BackColor = Color.DarkOrange;
            this.groupCell2.BorderColor = Color.Black;
            this.groupCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.groupCell2.ForeColor = Color.White;
            this.groupCell2.Name = "groupCell2";
            this.groupCell2.StyleName = "GroupHeaderStyle";
            this.groupCell2.StylePriority.UseBorderColor = false;
            this.groupCell2.StylePriority.UseBorders = false;
            this.groupCell2.Text = "";
            this.groupCell2.Weight = 0.8685712189460632D;
            // 
            // groupCell3
            // 
            this.groupCell3.BackColor = Color.DarkOrange;
            this.groupCell3.BorderColor = Color.Black;
            this.groupCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.groupCell3.ForeColor = Color.White;
            this.groupCell3.Name = "groupCell3";
            this.groupCell3.StyleName = "GroupHeaderStyle";
            this.groupCell3.StylePriority.UseBorderColor = false;
            this.groupCell3.StylePriority.UseBorders = false;
            this.groupCell3.Text = "";
            this.groupCell3.Weight = 0.8685712350343436D;
            // 
            // groupCell4
            // 
            this.groupCell4.BackColor = Color.DarkOrange;
            this.groupCell4.BorderColor = Color.Black;
            this.groupCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.groupCell4.Name = "groupCell4";
            this.groupCell4.StyleName = "GroupHeaderStyle";
            this.groupCell4.StylePriority.UseBorderColor = false;
            this.groupCell4.StylePriority.UseBorders = false;
            this.groupCell4.Weight = 0.6514284524536449D;
            // 
            // headerRow2
            // 
            this.headerRow2.BackColor = Color.DarkOrange;
            this.headerRow2.Cells.AddRange(new XRTableCell[] {
                this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5,
                this.headerCell6, this.headerCell7, this.headerCell8, this.headerCell9, this.headerCell10,
                this.headerCell11, this.headerCell12, this.headerCell13 });
            this.headerRow2.Name = "headerRow2";
            this.headerRow2.StylePriority.UseBackColor = false;
            this.headerRow2.StylePriority.UseBorderColor = false;
            this.headerRow2.Weight = 0.8076924593773399D;
            // 
            // headerCell1
            // 
            this.headerCell1.BackColor = Color.CornflowerBlue;
            this.headerCell1.BorderColor = Color.Black;
            this.headerCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell1.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerCell1.ForeColor = Color.White;
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.StyleName = "ColumnHeaderStyle";
            this.headerCell1.StylePriority.UseBorderColor = false;
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UseFont = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "";
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell1.Weight = 0.21718775306829935D;
            // 
            // headerCell2
            // 
            this.headerCell2.BackColor = Color.CornflowerBlue;
            this.headerCell2.BorderColor = Color.Black;
            this.headerCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell2.ForeColor = Color.White;
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.StyleName = "ColumnHeaderStyle";
            this.headerCell2.StylePriority.UseBorderColor = false;
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "";
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell2.Weight = 0.4733534517129709D;
            // 
            // headerCell3
            // 
            this.headerCell3.BackColor = Color.CornflowerBlue;
            this.headerCell3.BorderColor = Color.Black;
            this.headerCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell3.ForeColor = Color.White;
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.StyleName = "ColumnHeaderStyle";
            this.headerCell3.StylePriority.UseBorderColor = false;
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "";
            this.headerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell3.Weight = 0.21714280134994865D;
            // 
            // headerCell4
            // 
            this.headerCell4.BackColor = Color.CornflowerBlue;
            this.headerCell4.BorderColor = Color.Black;
            this.headerCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell4.ForeColor = Color.White;
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.StyleName = "ColumnHeaderStyle";
            this.headerCell4.StylePriority.UseBorderColor = false;
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "";
            this.headerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell4.Weight = 0.21714280685712575D;
            // 
            // headerCell5
            // 
            this.headerCell5.BackColor = Color.CornflowerBlue;
            this.headerCell5.BorderColor = Color.Black;
            this.headerCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell5.ForeColor = Color.White;
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.StyleName = "ColumnHeaderStyle";
            this.headerCell5.StylePriority.UseBorderColor = false;
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.Text = "";
            this.headerCell5.Weight = 0.217142809323027D;
            // 
            // headerCell6
            // 
            this.headerCell6.BackColor = Color.CornflowerBlue;
            this.headerCell6.BorderColor = Color.Black;
            this.headerCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell6.ForeColor = Color.White;
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.StyleName = "ColumnHeaderStyle";
            this.headerCell6.StylePriority.UseBorderColor = false;
            this.headerCell6.StylePriority.UseBorders = false;
            this.headerCell6.Text = "";
            this.headerCell6.Weight = 0.2171428139557743D;
            // 
            // headerCell7
            // 
            this.headerCell7.BackColor = Color.CornflowerBlue;
            this.headerCell7.BorderColor = Color.Black;
            this.headerCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell7.ForeColor = Color.White;
            this.headerCell7.Name = "headerCell7";
            this.headerCell7.StyleName = "ColumnHeaderStyle";
            this.headerCell7.StylePriority.UseBorderColor = false;
            this.headerCell7.StylePriority.UseBorders = false;
            this.headerCell7.Text = "";
            this.headerCell7.Weight = 0.21714280973282998D;
            // 
            // headerCell8
            // 
            this.headerCell8.BackColor = Color.CornflowerBlue;
            this.headerCell8.BorderColor = Color.Black;
            this.headerCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell8.ForeColor = Color.White;
            this.headerCell8.Name = "headerCell8";
            this.headerCell8.StyleName = "ColumnHeaderStyle";
            this.headerCell8.StylePriority.UseBorderColor = false;
            this.headerCell8.StylePriority.UseBorders = false;
            this.headerCell8.Text = "";
            this.headerCell8.Weight = 0.21714281219454035D;
            // 
            // headerCell9
            // 
            this.headerCell9.BackColor = Color.CornflowerBlue;
            this.headerCell9.BorderColor = Color.Black;
            this.headerCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell9.ForeColor = Color.White;
            this.headerCell9.Name = "headerCell9";
            this.headerCell9.StyleName = "ColumnHeaderStyle";
            this.headerCell9.StylePriority.UseBorderColor = false;
            this.headerCell9.StylePriority.UseBorders = false;
            this.headerCell9.Text = "";
            this.headerCell9.Weight = 0.2171428012885946D;
            // 
            // headerCell10
            // 
            this.headerCell10.BackColor = Color.CornflowerBlue;
            this.headerCell10.BorderColor = Color.Black;
            this.headerCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell10.ForeColor = Color.White;
            this.headerCell10.Name = "headerCell10";
            this.headerCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.headerCell10.StyleName = "ColumnHeaderStyle";
            this.headerCell10.StylePriority.UseBorderColor = false;
            this.headerCell10.StylePriority.UseBorders = false;
            this.headerCell10.StylePriority.UsePadding = false;
            this.headerCell10.Text = "";
            this.headerCell10.Weight = 0.21714280893052876D;
            // 
            // headerCell11
            // 
            this.headerCell11.BackColor = Color.CornflowerBlue;
            this.headerCell11.BorderColor = Color.Black;
            this.headerCell11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell11.ForeColor = Color.White;
            this.headerCell11.Name = "headerCell11";
            this.headerCell11.StyleName = "ColumnHeaderStyle";
            this.headerCell11.StylePriority.UseBorderColor = false;
            this.headerCell11.StylePriority.UseBorders = false;
            this.headerCell11.Text = "";
            this.headerCell11.Weight = 0.21714280104469688D;
            // 
            // headerCell12
            // 
            this.headerCell12.BackColor = Color.CornflowerBlue;
            this.headerCell12.BorderColor = Color.Black;
            this.headerCell12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell12.ForeColor = Color.White;
            this.headerCell12.Name = "headerCell12";
            this.headerCell12.StyleName = "ColumnHeaderStyle";
            this.headerCell12.StylePriority.UseBorderColor = false;
            this.headerCell12.StylePriority.UseBorders = false;
            this.headerCell12.Text = "";
            this.headerCell12.Weight = 0.2171428080729052D;
            // 
            // headerCell13
            // 
            this.headerCell13.BackColor = Color.CornflowerBlue;
            this.headerCell13.BorderColor = Color.Black;
            this.headerCell13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerCell13.ForeColor = Color.White;
            this.headerCell13.Name = "headerCell13";
            this.headerCell13.StyleName = "ColumnHeaderStyle";
            this.headerCell13.StylePriority.UseBorderColor = false;
            this.headerCell13.StylePriority.UseBorders = false;
            this.headerCell13.Text = "";
            this.headerCell13.Weight = 0.21714274649101947D;
            // 
            // printValueLabel
            // 
            this.printValueLabel.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.printValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(547.9229F, 13.26835F);
            this.printValueLabel.Name = "printValueLabel";
            this.printValueLabel.SizeF = new SizeF(54.04938F, 13.87997F);
            this.printValueLabel.StyleName = "PageInfoStyle";
            this.printValueLabel.StylePriority.UseFont = false;
            this.printValueLabel.StylePriority.UseTextAlignment = false;
            this.printValueLabel.Text = "";
            this.printValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printCaptionLabel
            // 
            this.printCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.printCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(486.3115F, 13.26835F);
            this.printCaptionLabel.Name = "printCaptionLabel";
            this.printCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printCaptionLabel.SizeF = new SizeF(61.61136F, 13.87997F);
            this.printCaptionLabel.StyleName = "CaptionStyle";
            this.printCaptionLabel.StylePriority.UseFont = false;
            this.printCaptionLabel.StylePriority.UseTextAlignment = false;
            this.printCaptionLabel.Text = "";
            this.printCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(746.0466F, 13.26835F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new SizeF(41.95349F, 13.87998F);
            this.pageNumberInfo.StyleName = "PageInfoStyle";
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.label8.LocationFloat = new DevExpress.Utils.PointFloat(55.7363F, 13.26835F);
            this.label8.Name = "label8";
            this.label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label8.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.label8.SizeF = new SizeF(107.29F, 13.88F);
            this.label8.StyleName = "PageInfoStyle";
            this.label8.StylePriority.UseFont = false;
            this.label8.StylePriority.UseTextAlignment = false;
            this.label8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label8.TextFormatString = "";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2.249879F, 13.26835F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(53.48643F, 13.88F);
            this.xrLabel5.StyleName = "CaptionStyle";
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(238.7817F, 13.26835F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(56.73531F, 13.88F);
            this.xrLabel3.StyleName = "CaptionStyle";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.pageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(677.6716F, 13.26835F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new SizeF(68.375F, 13.87997F);
            this.pageCaptionLabel.StyleName = "CaptionStyle";
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.StylePriority.UseTextAlignment = false;
            this.pageCaptionLabel.Text = "";
            this.pageCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(295.517F, 13.26835F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label6.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.label6.SizeF = new SizeF(86.51642F, 13.88F);
            this.label6.StyleName = "PageInfoStyle";
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseTextAlignment = false;
            this.label6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label6.TextFormatString = "";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UsePadding = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fName
            // 
            this.fName.Name = "fName";
            this.fName.Visible = false;
            // 
            // lastDateArbCash
            // 
            this.lastDateArbCash.Name = "lastDateArbCash";
            this.lastDateArbCash.Visible = false;
            // 
            // lastDateRiskArb
            // 
            this.lastDateRiskArb.Name = "lastDateRiskArb";
            this.lastDateRiskArb.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.footerLine });
            this.PageFooter.HeightF = 14.58333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // footerLine
            // 
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new SizeF(807.9998F, 3.134287F);
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = "TitleStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = Color.White;
            this.CaptionStyle.ForeColor = Color.Black;
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = Color.White;
            this.PageInfoStyle.ForeColor = Color.Black;
            this.PageInfoStyle.Name = "PageInfoStyle";
            // 
            // HeaderCaptionStyle
            // 
            this.HeaderCaptionStyle.BackColor = Color.White;
            this.HeaderCaptionStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.HeaderCaptionStyle.Name = "HeaderCaptionStyle";
            // 
            // HeaderValueStyle
            // 
            this.HeaderValueStyle.BackColor = Color.White;
            this.HeaderValueStyle.ForeColor = Color.Black;
            this.HeaderValueStyle.Name = "HeaderValueStyle";
            // 
            // ColumnHeaderStyle
            // 
            this.ColumnHeaderStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.ColumnHeaderStyle.ForeColor = Color.Black;
            this.ColumnHeaderStyle.Name = "ColumnHeaderStyle";
            // 
            // GroupHeaderStyle
            // 
            this.GroupHeaderStyle.BackColor = Color.CornflowerBlue;
            this.GroupHeaderStyle.ForeColor = Color.Black;
            this.GroupHeaderStyle.Name = "GroupHeaderStyle";
            // 
            // AccentStyle
            // 
            this.AccentStyle.BackColor = Color.Orange;
            this.AccentStyle.ForeColor = Color.White;
            this.AccentStyle.Name = "AccentStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(229, 227, 216);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // ArbitrageCashDerivRPT
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter });
            this.Margins = new DevExpress.Drawing.DXMargins(11F, 7F, 149F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
                this.companyName, this.reportName, this.fName, this.lastDateArbCash,
                this.lastDateRiskArb, this.firstHeaderValue, this.secondHeaderValue });
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.TitleStyle, this.CaptionStyle, this.PageInfoStyle, this.HeaderCaptionStyle, this.HeaderValueStyle,
                this.ColumnHeaderStyle, this.GroupHeaderStyle, this.AccentStyle, this.EvenStyle, this.OddStyle });
            this.Version = "";
            this.AfterPrint += new EventHandler(this.ArbitrageCashDerivRPT_AfterPrint);
            ((ISupportInitialize)(this.detailTable)).EndInit();
            ((ISupportInitialize)(this.headerTable)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
