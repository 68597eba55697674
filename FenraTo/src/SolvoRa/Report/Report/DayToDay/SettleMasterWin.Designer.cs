using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.DayToDay
{
    public partial class SettleMasterWin
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        internal XRPictureBox xrpictb_ImageUrl;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabelSubTitle;
        private XRLabel xrLabelTitle;
        private XRLabel xrpf_RunTime;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrlbl_RunDate;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabelPage;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine3;
        private Parameter p_filename;
        private Parameter p_Title;
        private Parameter p_Group1;
        private Parameter p_SubTitle;
        private Parameter p_Code;
        private Parameter p_Group2;
        private XRControlStyle styleTitle;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle stylePageInfo;
        private XRControlStyle styleGroupCaption;
        private XRControlStyle styleGroupData;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleTableHeaderCell;
        private XRControlStyle styleHighlight;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrLine1 = new XRLine();
            this.xrpictb_ImageUrl = new XRPictureBox();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLabelSubTitle = new XRLabel();
            this.p_SubTitle = new Parameter();
            this.xrLabelTitle = new XRLabel();
            this.p_Title = new Parameter();
            this.xrpf_RunTime = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrlbl_RunDate = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabelPage = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.p_Group1 = new Parameter();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.p_Group2 = new Parameter();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.p_Code = new Parameter();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrLine2 = new XRLine();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine3 = new XRLine();
            this.p_filename = new Parameter();
            this.styleTitle = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.stylePageInfo = new XRControlStyle();
            this.styleGroupCaption = new XRControlStyle();
            this.styleGroupData = new XRControlStyle();
            this.styleTableHeader = new XRControlStyle();
            this.styleTableHeaderCell = new XRControlStyle();
            this.styleHighlight = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = Color.FromArgb(79, 129, 189);
            this.xrTable1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.EvenStyleName = "EvenStyle";
            this.xrTable1.Font = new DXFont("Calibri", 8.25F, DXFontStyle.Regular);
            this.xrTable1.LocationFloat = new PointFloat(3.5F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "OddStyle";
            this.xrTable1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(796.0001F, 20F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorderDashStyle = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.9407583473908023D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BorderColor = Color.Black;
            this.xrTableCell1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field1") });
            this.xrTableCell1.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell1.ForeColor = Color.Black;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0}";
            this.xrTableCell1.Summary = xrSummary1;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.1977032541952384D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = Color.Black;
            this.xrTableCell2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field2") });
            this.xrTableCell2.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell2.ForeColor = Color.Black;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.2687228459283911D;
            this.xrTableCell2.WordWrap = false;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = Color.Black;
            this.xrTableCell3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field3") });
            this.xrTableCell3.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell3.ForeColor = Color.Black;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.26872280214082755D;
            this.xrTableCell3.WordWrap = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = Color.Black;
            this.xrTableCell4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field4") });
            this.xrTableCell4.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell4.ForeColor = Color.Black;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.24952841201407203D;
            this.xrTableCell4.WordWrap = false;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = Color.Black;
            this.xrTableCell5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field5", "{0:n2}") });
            this.xrTableCell5.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell5.ForeColor = Color.Black;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.3455007994929274D;
            this.xrTableCell5.WordWrap = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = Color.Black;
            this.xrTableCell6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field6", "{0:n2}") });
            this.xrTableCell6.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell6.ForeColor = Color.Black;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.34550081897224616D;
            this.xrTableCell6.WordWrap = false;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = Color.Black;
            this.xrTableCell7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field7", "{0:n2}") });
            this.xrTableCell7.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell7.ForeColor = Color.Black;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.34550081894726054D;
            this.xrTableCell7.WordWrap = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = Color.Black;
            this.xrTableCell8.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field8", "{0:n2}") });
            this.xrTableCell8.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell8.ForeColor = Color.Black;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.3455008240611915D;
            this.xrTableCell8.WordWrap = false;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BorderColor = Color.Black;
            this.xrTableCell9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell9.CanGrow = false;
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field9", "{0:n2}") });
            this.xrTableCell9.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell9.ForeColor = Color.Black;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.NullValueText = "0";
            this.xrTableCell9.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.34550104478198307D;
            this.xrTableCell9.WordWrap = false;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderColor = Color.Black;
            this.xrTableCell10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell10.CanGrow = false;
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Field10", "{0:n2}") });
            this.xrTableCell10.Font = new DXFont("Tahoma", 6.75F, DXFontStyle.Regular);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.3435813443662002D;
            this.xrTableCell10.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 1F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8.333333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.xrpictb_ImageUrl,
            this.xrPageInfo1,
            this.xrLabelSubTitle,
            this.xrLabelTitle,
            this.xrpf_RunTime,
            this.xrPageInfo3,
            this.xrlbl_RunDate,
            this.xrPageInfo2,
            this.xrLabelPage});
            this.PageHeader.HeightF = 105.2083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine1.LocationFloat = new PointFloat(6.499998F, 96.50002F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(795F, 6.625F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrpictb_ImageUrl
            // 
            this.xrpictb_ImageUrl.LocationFloat = new PointFloat(659.0175F, 32.28124F);
            this.xrpictb_ImageUrl.Name = "xrpictb_ImageUrl";
            this.xrpictb_ImageUrl.SizeF = new SizeF(139.2325F, 59.16672F);
            this.xrpictb_ImageUrl.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.ForeColor = Color.Black;
            this.xrPageInfo1.LocationFloat = new PointFloat(747.184F, 9.010444F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new SizeF(54.16666F, 18F);
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.TextFormatString = "{0:hh:mm tt}";
            // 
            // xrLabelSubTitle
            // 
            this.xrLabelSubTitle.BorderColor = Color.Transparent;
            this.xrLabelSubTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.p_SubTitle, "Text", "") });
            this.xrLabelSubTitle.Font = new DXFont("Tahoma", 9F, DXFontStyle.Regular);
            this.xrLabelSubTitle.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabelSubTitle.LocationFloat = new PointFloat(5.767552F, 51.9063F);
            this.xrLabelSubTitle.Name = "xrLabelSubTitle";
            this.xrLabelSubTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSubTitle.SizeF = new SizeF(524.2324F, 23F);
            this.xrLabelSubTitle.StyleName = "Title";
            this.xrLabelSubTitle.StylePriority.UseBorderColor = false;
            this.xrLabelSubTitle.StylePriority.UseFont = false;
            this.xrLabelSubTitle.Text = "xrLabelSubTitle";
            // 
            // p_SubTitle
            // 
            this.p_SubTitle.Name = "p_SubTitle";
            this.p_SubTitle.Visible = false;
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.BorderColor = Color.Transparent;
            this.xrLabelTitle.CanGrow = false;
            this.xrLabelTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.p_Title, "Text", "") });
            this.xrLabelTitle.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.xrLabelTitle.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabelTitle.LocationFloat = new PointFloat(5.76755F, 28.57297F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTitle.SizeF = new SizeF(420.8334F, 23F);
            this.xrLabelTitle.StyleName = "Title";
            this.xrLabelTitle.StylePriority.UseBorderColor = false;
            this.xrLabelTitle.StylePriority.UseFont = false;
            this.xrLabelTitle.WordWrap = false;
            // 
            // p_Title
            // 
            this.p_Title.Name = "p_Title";
            this.p_Title.Visible = false;
            // 
            // xrpf_RunTime
            // 
            this.xrpf_RunTime.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrpf_RunTime.ForeColor = Color.Black;
            this.xrpf_RunTime.LocationFloat = new PointFloat(681.1007F, 8.552044F);
            this.xrpf_RunTime.Name = "xrpf_RunTime";
            this.xrpf_RunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpf_RunTime.SizeF = new SizeF(66.08337F, 18F);
            this.xrpf_RunTime.StylePriority.UseFont = false;
            this.xrpf_RunTime.StylePriority.UseForeColor = false;
            this.xrpf_RunTime.Text = "Run Time :";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.ForeColor = Color.Black;
            this.xrPageInfo3.LocationFloat = new PointFloat(70.73266F, 9.010444F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new SizeF(176.7849F, 18F);
            this.xrPageInfo3.StylePriority.UseForeColor = false;
            this.xrPageInfo3.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrlbl_RunDate
            // 
            this.xrlbl_RunDate.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrlbl_RunDate.ForeColor = Color.Black;
            this.xrlbl_RunDate.LocationFloat = new PointFloat(4.649323F, 8.552044F);
            this.xrlbl_RunDate.Name = "xrlbl_RunDate";
            this.xrlbl_RunDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl_RunDate.SizeF = new SizeF(64.08334F, 18F);
            this.xrlbl_RunDate.StylePriority.UseFont = false;
            this.xrlbl_RunDate.StylePriority.UseForeColor = false;
            this.xrlbl_RunDate.Text = "Run Date :";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.ForeColor = Color.Black;
            this.xrPageInfo2.LocationFloat = new PointFloat(397.9617F, 9.010444F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.SizeF = new SizeF(84.9183F, 18F);
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            // 
            // xrLabelPage
            // 
            this.xrLabelPage.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.xrLabelPage.ForeColor = Color.Black;
            this.xrLabelPage.LocationFloat = new PointFloat(331.3368F, 8.552044F);
            this.xrLabelPage.Name = "xrLabelPage";
            this.xrLabelPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPage.SizeF = new SizeF(65.62F, 18F);
            this.xrLabelPage.StylePriority.UseFont = false;
            this.xrLabelPage.StylePriority.UseForeColor = false;
            this.xrLabelPage.Text = "Page :";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5});
            this.GroupHeader1.HeightF = 28.125F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = Color.FromArgb(79, 129, 189);
            this.xrLabel1.BorderColor = Color.DarkGray;
            this.xrLabel1.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel1.ForeColor = Color.White;
            this.xrLabel1.LocationFloat = new PointFloat(698.5F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(62.5F, 25F);
            this.xrLabel1.StyleName = "FieldCaption";
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Caption 1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = Color.Transparent;
            this.xrLabel2.BorderColor = Color.DarkGray;
            this.xrLabel2.Font = new DXFont("Calibri", 9F);
            this.xrLabel2.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabel2.LocationFloat = new PointFloat(762F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(37.5F, 25F);
            this.xrLabel2.StyleName = "PageInfo";
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Caption 2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel3.BackColor = Color.Transparent;
            this.xrLabel3.BorderColor = Color.Transparent;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.p_Group1, "Text", "") });
            this.xrLabel3.Font = new DXFont("Tahoma", 10F);
            this.xrLabel3.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabel3.LocationFloat = new PointFloat(429.5F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(160.4167F, 25F);
            this.xrLabel3.StyleName = "PageInfo";
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.WordWrap = false;
            // 
            // p_Group1
            // 
            this.p_Group1.Name = "p_Group1";
            this.p_Group1.Visible = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel4.BorderColor = Color.Transparent;
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.Font = new DXFont("Tahoma", 11F, DXFontStyle.Bold);
            this.xrLabel4.ForeColor = Color.DarkOrange;
            this.xrLabel4.LocationFloat = new PointFloat(4.5F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(269.7917F, 25F);
            this.xrLabel4.StyleName = "Title";
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Caption 3";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel4.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel5.BackColor = Color.FromArgb(79, 129, 189);
            this.xrLabel5.BorderColor = Color.DarkGray;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel5.ForeColor = Color.White;
            this.xrLabel5.LocationFloat = new PointFloat(302.4167F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(127.0833F, 25F);
            this.xrLabel5.StyleName = "FieldCaption";
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Caption 4";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9});
            this.GroupHeader2.HeightF = 28.125F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = Color.FromArgb(79, 129, 189);
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel6.ForeColor = Color.White;
            this.xrLabel6.LocationFloat = new PointFloat(302.4167F, 3.999996F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(127.0833F, 22F);
            this.xrLabel6.StyleName = "GroupCaption";
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Caption 5";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel6.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.p_Group2, "Text", "") });
            this.xrLabel7.Font = new DXFont("Tahoma", 9F, DXFontStyle.Regular);
            this.xrLabel7.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabel7.LocationFloat = new PointFloat(431.2452F, 3.999996F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(187.7548F, 21.99999F);
            this.xrLabel7.StyleName = "GroupData";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Group2
            // 
            this.p_Group2.Name = "p_Group2";
            this.p_Group2.Visible = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = Color.FromArgb(79, 129, 189);
            this.xrLabel8.BorderColor = Color.Black;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel8.ForeColor = Color.White;
            this.xrLabel8.LocationFloat = new PointFloat(4.458249F, 3.999992F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel8.SizeF = new SizeF(97.4953F, 22F);
            this.xrLabel8.StyleName = "GroupCaption";
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Caption 6";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel8.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.p_Code, "Text", "") });
            this.xrLabel9.Font = new DXFont("Tahoma", 9F, DXFontStyle.Regular);
            this.xrLabel9.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLabel9.LocationFloat = new PointFloat(104.0451F, 3.999996F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(170.2466F, 22F);
            this.xrLabel9.StyleName = "GroupData";
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.WordWrap = false;
            // 
            // p_Code
            // 
            this.p_Code.Name = "Code";
            this.p_Code.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new XRControl[] {
            this.xrLine2,
            this.xrTable2});
            this.GroupHeader3.HeightF = 35.49999F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine2.LocationFloat = new PointFloat(3.500001F, 2.000014F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(797.8506F, 6.624999F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = Color.FromArgb(79, 129, 189);
            this.xrTable2.BorderColor = Color.Black;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.Font = new DXFont("Calibri", 8F, DXFontStyle.Bold);
            this.xrTable2.ForeColor = Color.White;
            this.xrTable2.LocationFloat = new PointFloat(5.000001F, 10.49999F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new SizeF(795F, 25F);
            this.xrTable2.StyleName = "TableHeader";
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BorderColor = Color.Black;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell11.StyleName = "TableHeaderCell";
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Code";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell11.Weight = 0.1235172954260573D;
            this.xrTableCell11.WordWrap = false;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BorderColor = Color.Black;
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell12.CanGrow = false;
            this.xrTableCell12.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell12.StyleName = "TableHeaderCell";
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Heading 2";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.1729242155743118D;
            this.xrTableCell12.WordWrap = false;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BorderColor = Color.Black;
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell13.StyleName = "TableHeaderCell";
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Heading 3";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 0.1729242173185847D;
            this.xrTableCell13.WordWrap = false;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BorderColor = Color.Black;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell14.CanGrow = false;
            this.xrTableCell14.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell14.StyleName = "TableHeaderCell";
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Heading 4";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 0.16057248772910365D;
            this.xrTableCell14.WordWrap = false;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BorderColor = Color.Black;
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell15.CanGrow = false;
            this.xrTableCell15.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell15.StyleName = "TableHeaderCell";
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Heading 5";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.22233113395294768D;
            this.xrTableCell15.WordWrap = false;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BorderColor = Color.Black;
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell16.CanGrow = false;
            this.xrTableCell16.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell16.StyleName = "TableHeaderCell";
            this.xrTableCell16.StylePriority.UseBorderColor = false;
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Heading 6";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.22233113123727002D;
            this.xrTableCell16.WordWrap = false;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BorderColor = Color.Black;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell17.StyleName = "TableHeaderCell";
            this.xrTableCell17.StylePriority.UseBorderColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Heading 7";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.22233114391230663D;
            this.xrTableCell17.WordWrap = false;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BorderColor = Color.Black;
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell18.CanGrow = false;
            this.xrTableCell18.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell18.StyleName = "TableHeaderCell";
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Heading 8";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.2223311316323619D;
            this.xrTableCell18.WordWrap = false;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = Color.Black;
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell19.StyleName = "TableHeaderCell";
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "Heading 9";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.22233113091178333D;
            this.xrTableCell19.WordWrap = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BorderColor = Color.Black;
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell20.CanGrow = false;
            this.xrTableCell20.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell20.StyleName = "TableHeaderCell";
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Heading 10";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.22233114057876813D;
            this.xrTableCell20.WordWrap = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrLine3 });
            this.GroupFooter1.HeightF = 14.58333F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine3.LocationFloat = new PointFloat(5.500001F, 3F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(795F, 6.625F);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // p_filename
            // 
            this.p_filename.Name = "p_filename";
            this.p_filename.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = Color.FromArgb(68, 110, 162);
            this.styleTitle.Name = "Title";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = Color.White;
            this.styleFieldCaption.ForeColor = Color.Black;
            this.styleFieldCaption.Name = "FieldCaption";
            // 
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = Color.White;
            this.stylePageInfo.ForeColor = Color.Black;
            this.stylePageInfo.Name = "PageInfo";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = Color.White;
            this.styleGroupCaption.ForeColor = Color.FromArgb(31, 73, 125);
            this.styleGroupCaption.Name = "GroupCaption";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = Color.White;
            this.styleGroupData.ForeColor = Color.Black;
            this.styleGroupData.Name = "GroupData";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = Color.FromArgb(243, 120, 0);
            this.styleTableHeader.ForeColor = Color.Black;
            this.styleTableHeader.Name = "TableHeader";
            // 
            // styleTableHeaderCell
            // 
            this.styleTableHeaderCell.BackColor = Color.CornflowerBlue;
            this.styleTableHeaderCell.ForeColor = Color.Black;
            this.styleTableHeaderCell.Name = "TableHeaderCell";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = Color.Orange;
            this.styleHighlight.ForeColor = Color.White;
            this.styleHighlight.Name = "Highlight";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = Color.White;
            this.styleEven.ForeColor = Color.Black;
            this.styleEven.Name = "EvenStyle";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = Color.FromArgb(229, 227, 216);
            this.styleOdd.ForeColor = Color.Black;
            this.styleOdd.Name = "OddStyle";
            // 
            // SettleMasterWin
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupFooter1});
            this.Margins = new DXMargins(21F, 23F, 1F, 8F);
            this.Parameters.AddRange(new Parameter[] {
            this.p_filename,
            this.p_Title,
            this.p_Group1,
            this.p_SubTitle,
            this.p_Code,
            this.p_Group2});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.styleTitle,
            this.styleFieldCaption,
            this.stylePageInfo,
            this.styleGroupCaption,
            this.styleGroupData,
            this.styleTableHeader,
            this.styleTableHeaderCell,
            this.styleHighlight,
            this.styleEven,
            this.styleOdd});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
