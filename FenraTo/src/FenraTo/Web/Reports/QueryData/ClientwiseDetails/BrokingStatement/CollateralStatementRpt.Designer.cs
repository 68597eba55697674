using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.BrokingStatement
{
    public partial class CollateralStatementRpt
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo PageNumber;
        private DevExpress.XtraReports.UI.XRLabel PageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo RunTime;
        private DevExpress.XtraReports.UI.XRLabel XrLabel35;
        private DevExpress.XtraReports.UI.XRPageInfo RunDate;
        private DevExpress.XtraReports.UI.XRLabel XrLabel34;
        private DevExpress.XtraReports.UI.XRLine HeaderLine;
        private DevExpress.XtraReports.UI.XRLabel Address2Label;
        private DevExpress.XtraReports.UI.XRLabel Address1Label;
        private DevExpress.XtraReports.UI.XRLabel CompanyNameLabel;
        private DevExpress.XtraReports.UI.XRTable DetailTable;
        private DevExpress.XtraReports.UI.XRTableRow DetailRow;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell1;
        private DevExpress.XtraReports.UI.XRTableCell radio_type;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell6;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell7;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell8;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell9;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell10;
        private DevExpress.XtraReports.Parameters.Parameter HiddenParameter;
        private DevExpress.XtraReports.UI.XRControlStyle HighlightStyle;
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        public DevExpress.XtraReports.Parameters.Parameter CompanyName;
        public DevExpress.XtraReports.Parameters.Parameter FinYear;
        public DevExpress.XtraReports.Parameters.Parameter Address2;
        public DevExpress.XtraReports.Parameters.Parameter Address1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        public DevExpress.XtraReports.Parameters.Parameter tdStartDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        private DevExpress.XtraReports.UI.XRTable GroupTable;
        private DevExpress.XtraReports.UI.XRTableRow GroupRow;
        private DevExpress.XtraReports.UI.XRTableCell GroupCaptionCell2;
        private DevExpress.XtraReports.UI.XRTableCell ledgerDescription;
        private DevExpress.XtraReports.UI.XRTableCell GroupCaptionCell3;
        private DevExpress.XtraReports.UI.XRTableCell GroupValueCell3;
        private DevExpress.XtraReports.UI.XRTableCell GroupCaptionCell1;
        private DevExpress.XtraReports.UI.XRTableCell benchmarkamt;
        private DevExpress.XtraReports.UI.XRTable TotalTable;
        private DevExpress.XtraReports.UI.XRTableRow TotalRow;
        private DevExpress.XtraReports.UI.XRTableCell TotalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell TotalBlankCell;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRPictureBox ftrLogo;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell6;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell7;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell8;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell9;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell10;
        private DevExpress.XtraReports.UI.XRTableCell TotalEndCell;
        public DevExpress.XtraReports.Parameters.Parameter tdEndDate;
        private DevExpress.XtraReports.UI.XRLabel EndDateLabel;
        private DevExpress.XtraReports.UI.XRLabel ToLabel;
        private DevExpress.XtraReports.UI.XRLabel PeriodLabel;
        private DevExpress.XtraReports.UI.XRLabel StartDateLabel;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ParameterValueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupDataStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TotalStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TableHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BaseStyle;
        private DevExpress.XtraReports.UI.XRLine GroupLine;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter pgbrk;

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
            string fontName = this.Font.Name;
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.DetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.DetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.radio_type = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.EndDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tdEndDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ftrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.Address2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.Address2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.Address1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.RunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.PeriodLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.StartDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tdStartDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.FinYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.CustomeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.HiddenParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.TotalTable = new DevExpress.XtraReports.UI.XRTable();
            this.TotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBlankCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEndCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupLine = new DevExpress.XtraReports.UI.XRLine();
            this.GroupTable = new DevExpress.XtraReports.UI.XRTable();
            this.GroupRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupCaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.benchmarkamt = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupCaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ledgerDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupCaptionCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupValueCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ParameterValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupDataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BaseStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.pgbrk = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DetailTable });
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.XrLabel2_BeforePrint);
            // 
            // DetailTable
            // 
            this.DetailTable.BackColor = Color.Transparent;
            this.DetailTable.EvenStyleName = "EvenStyle";
            this.DetailTable.Font = new DXFont(fontName, 6F);
            this.DetailTable.ForeColor = Color.Black;
            this.DetailTable.LocationFloat = new PointFloat(13.54173F, 0F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "OddStyle";
            this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.DetailRow });
            this.DetailTable.SizeF = new SizeF(780.0001F, 18F);
            this.DetailTable.StylePriority.UseFont = false;
            this.DetailTable.StylePriority.UseForeColor = false;
            this.DetailTable.StylePriority.UseTextAlignment = false;
            this.DetailTable.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // DetailRow
            // 
            this.DetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DetailCell1,
            this.radio_type,
            this.DetailCell3,
            this.DetailCell4,
            this.DetailCell5,
            this.DetailCell6,
            this.DetailCell7,
            this.DetailCell8,
            this.DetailCell9,
            this.DetailCell10});
            this.DetailRow.Name = "DetailRow";
            this.DetailRow.Weight = 1D;
            // 
            // DetailCell1
            // 
            this.DetailCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.DetailCell1.Name = "DetailCell1";
            this.DetailCell1.StylePriority.UseBorders = false;
            this.DetailCell1.StylePriority.UseTextAlignment = false;
            this.DetailCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell1.Weight = 0.5239900227399834D;
            // 
            // radio_type
            // 
            this.radio_type.Borders = BorderSide.Right;
            this.radio_type.Name = "radio_type";
            this.radio_type.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.radio_type.StylePriority.UseBorders = false;
            this.radio_type.StylePriority.UsePadding = false;
            this.radio_type.StylePriority.UseTextAlignment = false;
            this.radio_type.TextAlignment = TextAlignment.MiddleLeft;
            this.radio_type.Weight = 0.8383837174618959D;
            // 
            // DetailCell3
            // 
            this.DetailCell3.Borders = BorderSide.Right;
            this.DetailCell3.Name = "DetailCell3";
            this.DetailCell3.StylePriority.UseBorders = false;
            this.DetailCell3.StylePriority.UseTextAlignment = false;
            this.DetailCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.DetailCell3.Weight = 0.6287879285734385D;
            // 
            // DetailCell4
            // 
            this.DetailCell4.Borders = BorderSide.Right;
            this.DetailCell4.Name = "DetailCell4";
            this.DetailCell4.StylePriority.UseBorders = false;
            this.DetailCell4.StylePriority.UseTextAlignment = false;
            this.DetailCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell4.Weight = 1.1527782967394036D;
            // 
            // DetailCell5
            // 
            this.DetailCell5.Borders = BorderSide.Right;
            this.DetailCell5.Name = "DetailCell5";
            this.DetailCell5.StylePriority.UseBorders = false;
            this.DetailCell5.StylePriority.UseTextAlignment = false;
            this.DetailCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell5.Weight = 0.9191024388782494D;
            // 
            // DetailCell6
            // 
            this.DetailCell6.Borders = BorderSide.Right;
            this.DetailCell6.Name = "DetailCell6";
            this.DetailCell6.StylePriority.UseBorders = false;
            this.DetailCell6.StylePriority.UseTextAlignment = false;
            this.DetailCell6.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell6.Weight = 0.9672606350838686D;
            // 
            // DetailCell7
            // 
            this.DetailCell7.Borders = BorderSide.Right;
            this.DetailCell7.Name = "DetailCell7";
            this.DetailCell7.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.DetailCell7.StylePriority.UseBorders = false;
            this.DetailCell7.StylePriority.UsePadding = false;
            this.DetailCell7.StylePriority.UseTextAlignment = false;
            this.DetailCell7.TextAlignment = TextAlignment.MiddleRight;
            this.DetailCell7.Weight = 0.9431821739662454D;
            // 
            // DetailCell8
            // 
            this.DetailCell8.Borders = BorderSide.Right;
            this.DetailCell8.Name = "DetailCell8";
            this.DetailCell8.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.DetailCell8.StylePriority.UseBorders = false;
            this.DetailCell8.StylePriority.UsePadding = false;
            this.DetailCell8.StylePriority.UseTextAlignment = false;
            this.DetailCell8.TextAlignment = TextAlignment.MiddleRight;
            this.DetailCell8.Weight = 0.9422153508103442D;
            // 
            // DetailCell9
            // 
            this.DetailCell9.Borders = BorderSide.Right;
            this.DetailCell9.Name = "DetailCell9";
            this.DetailCell9.StylePriority.UseBorders = false;
            this.DetailCell9.StylePriority.UseTextAlignment = false;
            this.DetailCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.DetailCell9.Weight = 0.6297543991628367D;
            // 
            // DetailCell10
            // 
            this.DetailCell10.Borders = BorderSide.Right;
            this.DetailCell10.Name = "DetailCell10";
            this.DetailCell10.StylePriority.UseBorders = false;
            this.DetailCell10.StylePriority.UseTextAlignment = false;
            this.DetailCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.DetailCell10.Weight = 0.6287885583199125D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.EndDateLabel,
            this.ToLabel,
            this.ftrLogo,
            this.xrLabel34,
            this.Address2Label,
            this.Address1Label,
            this.CompanyNameLabel,
            this.HeaderLine,
            this.PageNumber,
            this.PageLabel,
            this.RunTime,
            this.XrLabel35,
            this.RunDate,
            this.XrLabel34,
            this.PeriodLabel,
            this.StartDateLabel});
            this.PageHeader.HeightF = 120.8751F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new BeforePrintEventHandler(this.XrLabel2_BeforePrint);
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.tdEndDate, "Text", "")});
            this.EndDateLabel.Font = new DXFont(fontName, 8.25F);
            this.EndDateLabel.LocationFloat = new PointFloat(733.5418F, 103.875F);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.EndDateLabel.SizeF = new SizeF(73.78F, 16.5F);
            this.EndDateLabel.StyleName = "ParameterValueStyle";
            this.EndDateLabel.StylePriority.UseFont = false;
            this.EndDateLabel.Text = "EndDateLabel";
            // 
            // tdEndDate
            // 
            this.tdEndDate.Name = "tdEndDate";
            this.tdEndDate.Visible = false;
            // 
            // ToLabel
            // 
            this.ToLabel.BackColor = Color.Transparent;
            this.ToLabel.BorderColor = Color.Transparent;
            this.ToLabel.Borders = BorderSide.None;
            this.ToLabel.Font = new DXFont(fontName, 8.25F, DXFontStyle.Bold);
            this.ToLabel.LocationFloat = new PointFloat(702.0464F, 103.8751F);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ToLabel.SizeF = new SizeF(31.49542F, 16.49989F);
            this.ToLabel.StyleName = "FieldCaptionStyle";
            this.ToLabel.StylePriority.UseBackColor = false;
            this.ToLabel.StylePriority.UseBorderColor = false;
            this.ToLabel.StylePriority.UseBorders = false;
            this.ToLabel.StylePriority.UseFont = false;
            this.ToLabel.StylePriority.UseTextAlignment = false;
            this.ToLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ftrLogo
            // 
            this.ftrLogo.LocationFloat = new PointFloat(639.3752F, 41.2501F);
            this.ftrLogo.Name = "ftrLogo";
            this.ftrLogo.SizeF = new SizeF(154.1667F, 45.62499F);
            // 
            // xrLabel34
            // 
            this.xrLabel34.BackColor = Color.Empty;
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.CanShrink = true;
            this.xrLabel34.Font = new DXFont(fontName, 9F, DXFontStyle.Bold);
            this.xrLabel34.ForeColor = Color.FromArgb(84, 132, 213);
            this.xrLabel34.LocationFloat = new PointFloat(17.64015F, 39.5834F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel34.SizeF = new SizeF(498.8227F, 21.33333F);
            this.xrLabel34.StyleName = "TitleStyle";
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UsePadding = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel34.WordWrap = false;
            // 
            // Address2Label
            // 
            this.Address2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address2, "Text", "")});
            this.Address2Label.Font = new DXFont(fontName, 6F);
            this.Address2Label.LocationFloat = new PointFloat(13.54173F, 103.8751F);
            this.Address2Label.Name = "Address2Label";
            this.Address2Label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.Address2Label.SizeF = new SizeF(474.2189F, 17F);
            this.Address2Label.StyleName = "TitleStyle";
            this.Address2Label.StylePriority.UseFont = false;
            this.Address2Label.StylePriority.UseTextAlignment = false;
            this.Address2Label.Text = "Address2Label";
            this.Address2Label.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // Address2
            // 
            this.Address2.Name = "Address2";
            this.Address2.Visible = false;
            // 
            // Address1Label
            // 
            this.Address1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address1, "Text", "")});
            this.Address1Label.Font = new DXFont(fontName, 6F);
            this.Address1Label.LocationFloat = new PointFloat(13.54173F, 86.87509F);
            this.Address1Label.Name = "Address1Label";
            this.Address1Label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.Address1Label.SizeF = new SizeF(474.2189F, 17F);
            this.Address1Label.StyleName = "TitleStyle";
            this.Address1Label.StylePriority.UseFont = false;
            this.Address1Label.StylePriority.UseTextAlignment = false;
            this.Address1Label.Text = "Address1Label";
            this.Address1Label.TextAlignment = TextAlignment.MiddleLeft;
            this.Address1Label.WordWrap = false;
            // 
            // Address1
            // 
            this.Address1.Name = "Address1";
            this.Address1.Visible = false;
            // 
            // CompanyNameLabel
            // 
            this.CompanyNameLabel.BorderColor = Color.Black;
            this.CompanyNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", "")});
            this.CompanyNameLabel.Font = new DXFont(fontName, 11.25F, DXFontStyle.Bold);
            this.CompanyNameLabel.ForeColor = Color.FromArgb(243, 120, 0);
            this.CompanyNameLabel.LocationFloat = new PointFloat(13.54173F, 63.8751F);
            this.CompanyNameLabel.Name = "CompanyNameLabel";
            this.CompanyNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyNameLabel.SizeF = new SizeF(474.2188F, 23F);
            this.CompanyNameLabel.StyleName = "TitleStyle";
            this.CompanyNameLabel.StylePriority.UseBorderColor = false;
            this.CompanyNameLabel.StylePriority.UseFont = false;
            this.CompanyNameLabel.Text = "CompanyNameLabel";
            // 
            // CompanyName
            // 
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Visible = false;
            // 
            // HeaderLine
            // 
            this.HeaderLine.LocationFloat = new PointFloat(13.5417F, 35.5834F);
            this.HeaderLine.Name = "HeaderLine";
            this.HeaderLine.SizeF = new SizeF(791.9999F, 4F);
            // 
            // PageNumber
            // 
            this.PageNumber.Font = new DXFont(fontName, 6.75F);
            this.PageNumber.LocationFloat = new PointFloat(730.142F, 18.58339F);
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumber.SizeF = new SizeF(70.34729F, 17F);
            this.PageNumber.StylePriority.UseFont = false;
            // 
            // PageLabel
            // 
            this.PageLabel.Font = new DXFont(fontName, 6.75F);
            this.PageLabel.LocationFloat = new PointFloat(669.7245F, 18.58339F);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageLabel.SizeF = new SizeF(60.41687F, 17F);
            this.PageLabel.StylePriority.UseFont = false;
            // 
            // RunTime
            // 
            this.RunTime.Font = new DXFont(fontName, 6.75F);
            this.RunTime.LocationFloat = new PointFloat(401.2441F, 18.58339F);
            this.RunTime.Name = "RunTime";
            this.RunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.RunTime.PageInfo = PageInfo.DateTime;
            this.RunTime.SizeF = new SizeF(86.51642F, 17F);
            this.RunTime.StylePriority.UseFont = false;
            this.RunTime.StylePriority.UseTextAlignment = false;
            this.RunTime.TextAlignment = TextAlignment.TopLeft;
            // 
            // XrLabel35
            // 
            this.XrLabel35.Font = new DXFont(fontName, 6.75F);
            this.XrLabel35.LocationFloat = new PointFloat(334.5774F, 18.58339F);
            this.XrLabel35.Name = "XrLabel35";
            this.XrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel35.SizeF = new SizeF(66.66669F, 17F);
            this.XrLabel35.StylePriority.UseFont = false;
            this.XrLabel35.StylePriority.UseTextAlignment = false;
            this.XrLabel35.TextAlignment = TextAlignment.TopLeft;
            // 
            // RunDate
            // 
            this.RunDate.Font = new DXFont(fontName, 6.75F);
            this.RunDate.LocationFloat = new PointFloat(83.6862F, 18.58339F);
            this.RunDate.Name = "RunDate";
            this.RunDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.RunDate.PageInfo = PageInfo.DateTime;
            this.RunDate.SizeF = new SizeF(107.2917F, 17F);
            this.RunDate.StylePriority.UseFont = false;
            // 
            // XrLabel34
            // 
            this.XrLabel34.Font = new DXFont(fontName, 6.75F);
            this.XrLabel34.LocationFloat = new PointFloat(27.43619F, 18.58339F);
            this.XrLabel34.Name = "XrLabel34";
            this.XrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel34.SizeF = new SizeF(56.25F, 17F);
            this.XrLabel34.StylePriority.UseFont = false;
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.BackColor = Color.Transparent;
            this.PeriodLabel.BorderColor = Color.Transparent;
            this.PeriodLabel.Borders = BorderSide.None;
            this.PeriodLabel.Font = new DXFont(fontName, 8.25F, DXFontStyle.Bold);
            this.PeriodLabel.LocationFloat = new PointFloat(493.5417F, 103.875F);
            this.PeriodLabel.Name = "PeriodLabel";
            this.PeriodLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PeriodLabel.SizeF = new SizeF(130.4537F, 16.49989F);
            this.PeriodLabel.StyleName = "FieldCaptionStyle";
            this.PeriodLabel.StylePriority.UseBorderColor = false;
            this.PeriodLabel.StylePriority.UseBorders = false;
            this.PeriodLabel.StylePriority.UseFont = false;
            this.PeriodLabel.StylePriority.UseTextAlignment = false;
            this.PeriodLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.BackColor = Color.Transparent;
            this.StartDateLabel.BorderColor = Color.Transparent;
            this.StartDateLabel.Borders = BorderSide.None;
            this.StartDateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.tdStartDate, "Text", "")});
            this.StartDateLabel.Font = new DXFont(fontName, 8.25F);
            this.StartDateLabel.LocationFloat = new PointFloat(623.9955F, 103.8751F);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.StartDateLabel.SizeF = new SizeF(73.78223F, 16.49989F);
            this.StartDateLabel.StyleName = "ParameterValueStyle";
            this.StartDateLabel.StylePriority.UseBackColor = false;
            this.StartDateLabel.StylePriority.UseBorderColor = false;
            this.StartDateLabel.StylePriority.UseBorders = false;
            this.StartDateLabel.StylePriority.UseFont = false;
            this.StartDateLabel.StylePriority.UseTextAlignment = false;
            this.StartDateLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tdStartDate
            // 
            this.tdStartDate.Name = "tdStartDate";
            this.tdStartDate.Visible = false;
            // 
            // FinYear
            // 
            this.FinYear.Name = "FinYear";
            this.FinYear.Visible = false;
            // 
            // CustomeParameter
            // 
            this.CustomeParameter.Name = "CustomeParameter";
            this.CustomeParameter.Visible = false;
            // 
            // HiddenParameter
            // 
            this.HiddenParameter.Name = "HiddenParameter";
            this.HiddenParameter.Visible = false;
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = Color.LightCyan;
            this.HighlightStyle.Name = "HighlightStyle";
            this.HighlightStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TotalTable });
            this.GroupFooter2.HeightF = 20.62502F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.BeforePrint += new BeforePrintEventHandler(this.GroupFooter2_BeforePrint);
            // 
            // TotalTable
            // 
            this.TotalTable.BackColor = Color.FromArgb(243, 120, 0);
            this.TotalTable.Borders = BorderSide.Bottom;
            this.TotalTable.Font = new DXFont(fontName, 8.25F);
            this.TotalTable.ForeColor = Color.Black;
            this.TotalTable.LocationFloat = new PointFloat(13.54163F, 0F);
            this.TotalTable.Name = "TotalTable";
            this.TotalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.TotalRow });
            this.TotalTable.SizeF = new SizeF(780.0002F, 20F);
            this.TotalTable.StylePriority.UseBackColor = false;
            this.TotalTable.StylePriority.UseBorders = false;
            this.TotalTable.StylePriority.UseFont = false;
            this.TotalTable.StylePriority.UseForeColor = false;
            // 
            // TotalRow
            // 
            this.TotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalCaptionCell,
            this.TotalBlankCell,
            this.TotalCell,
            this.xrLabel20,
            this.TotalEndCell});
            this.TotalRow.Name = "TotalRow";
            this.TotalRow.Weight = 1D;
            // 
            // TotalCaptionCell
            // 
            this.TotalCaptionCell.BorderColor = Color.Black;
            this.TotalCaptionCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.TotalCaptionCell.ForeColor = Color.Black;
            this.TotalCaptionCell.Name = "TotalCaptionCell";
            this.TotalCaptionCell.StyleName = "TotalStyle";
            this.TotalCaptionCell.StylePriority.UseBorderColor = false;
            this.TotalCaptionCell.StylePriority.UseBorders = false;
            this.TotalCaptionCell.StylePriority.UseForeColor = false;
            this.TotalCaptionCell.StylePriority.UseTextAlignment = false;
            this.TotalCaptionCell.TextAlignment = TextAlignment.MiddleLeft;
            this.TotalCaptionCell.Weight = 1.1472416363440034D;
            // 
            // TotalBlankCell
            // 
            this.TotalBlankCell.BorderColor = Color.Black;
            this.TotalBlankCell.Borders = BorderSide.Top | BorderSide.Bottom;
            this.TotalBlankCell.ForeColor = Color.Black;
            this.TotalBlankCell.Name = "TotalBlankCell";
            this.TotalBlankCell.StyleName = "TotalStyle";
            this.TotalBlankCell.StylePriority.UseBorderColor = false;
            this.TotalBlankCell.StylePriority.UseBorders = false;
            this.TotalBlankCell.StylePriority.UseForeColor = false;
            this.TotalBlankCell.StylePriority.UseTextAlignment = false;
            this.TotalBlankCell.TextAlignment = TextAlignment.MiddleCenter;
            this.TotalBlankCell.Weight = 3.941529056191938D;
            // 
            // TotalCell
            // 
            this.TotalCell.BorderColor = Color.Black;
            this.TotalCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.TotalCell.Font = new DXFont(fontName, 6.75F);
            this.TotalCell.ForeColor = Color.Black;
            this.TotalCell.Name = "TotalCell";
            this.TotalCell.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalCell.StyleName = "TotalStyle";
            this.TotalCell.StylePriority.UseBorderColor = false;
            this.TotalCell.StylePriority.UseBorders = false;
            this.TotalCell.StylePriority.UseBorderWidth = false;
            this.TotalCell.StylePriority.UseFont = false;
            this.TotalCell.StylePriority.UseForeColor = false;
            this.TotalCell.StylePriority.UsePadding = false;
            this.TotalCell.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00}";
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = SummaryRunning.Group;
            this.TotalCell.Summary = xrSummary1;
            this.TotalCell.TextAlignment = TextAlignment.MiddleRight;
            this.TotalCell.Weight = 0.9541448261648746D;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BorderColor = Color.Black;
            this.xrLabel20.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrLabel20.Font = new DXFont(fontName, 6.75F);
            this.xrLabel20.ForeColor = Color.Black;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.xrLabel20.StyleName = "TotalStyle";
            this.xrLabel20.StylePriority.UseBorderColor = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseBorderWidth = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UsePadding = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Group;
            this.xrLabel20.Summary = xrSummary2;
            this.xrLabel20.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel20.Weight = 0.9541451141570976D;
            this.xrLabel20.SummaryGetResult += new SummaryGetResultHandler(this.radio_type_SummaryGetResult1);
            // 
            // TotalEndCell
            // 
            this.TotalEndCell.BorderColor = Color.Black;
            this.TotalEndCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.TotalEndCell.Font = new DXFont(fontName, 6.75F);
            this.TotalEndCell.ForeColor = Color.Black;
            this.TotalEndCell.Name = "TotalEndCell";
            this.TotalEndCell.StyleName = "TotalStyle";
            this.TotalEndCell.StylePriority.UseBorderColor = false;
            this.TotalEndCell.StylePriority.UseBorders = false;
            this.TotalEndCell.StylePriority.UseFont = false;
            this.TotalEndCell.StylePriority.UseForeColor = false;
            this.TotalEndCell.StylePriority.UseTextAlignment = false;
            this.TotalEndCell.TextAlignment = TextAlignment.MiddleRight;
            this.TotalEndCell.Weight = 1.2721938434958981D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.GroupLine,
            this.GroupTable});
            this.GroupHeader1.HeightF = 20.62499F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.HideTwinGrid);
            // 
            // GroupLine
            // 
            this.GroupLine.LocationFloat = new PointFloat(13.54163F, 17.87497F);
            this.GroupLine.Name = "GroupLine";
            this.GroupLine.SizeF = new SizeF(780.0002F, 2.750015F);
            // 
            // GroupTable
            // 
            this.GroupTable.BorderColor = Color.Black;
            this.GroupTable.Borders = BorderSide.None;
            this.GroupTable.Font = new DXFont(fontName, 9F);
            this.GroupTable.LocationFloat = new PointFloat(13.54173F, 0F);
            this.GroupTable.Name = "GroupTable";
            this.GroupTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.GroupRow });
            this.GroupTable.SizeF = new SizeF(659.9078F, 17.5F);
            this.GroupTable.StylePriority.UseBorderColor = false;
            this.GroupTable.StylePriority.UseBorders = false;
            this.GroupTable.StylePriority.UseFont = false;
            this.GroupTable.StylePriority.UseTextAlignment = false;
            this.GroupTable.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GroupRow
            // 
            this.GroupRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.GroupCaptionCell1,
            this.benchmarkamt,
            this.GroupCaptionCell2,
            this.ledgerDescription,
            this.GroupCaptionCell3,
            this.GroupValueCell3});
            this.GroupRow.Name = "GroupRow";
            this.GroupRow.Weight = 1D;
            // 
            // GroupCaptionCell1
            // 
            this.GroupCaptionCell1.BackColor = SystemColors.ScrollBar;
            this.GroupCaptionCell1.Font = new DXFont(fontName, 8.25F);
            this.GroupCaptionCell1.Name = "GroupCaptionCell1";
            this.GroupCaptionCell1.StyleName = "GroupCaptionStyle";
            this.GroupCaptionCell1.StylePriority.UseFont = false;
            this.GroupCaptionCell1.Weight = 0.26569841575353226D;
            // 
            // benchmarkamt
            // 
            this.benchmarkamt.BackColor = SystemColors.ButtonFace;
            this.benchmarkamt.CanGrow = false;
            this.benchmarkamt.Font = new DXFont(fontName, 8.25F);
            this.benchmarkamt.Name = "benchmarkamt";
            this.benchmarkamt.StyleName = "GroupDataStyle";
            this.benchmarkamt.StylePriority.UseFont = false;
            this.benchmarkamt.Weight = 1.087511432211603D;
            this.benchmarkamt.WordWrap = false;
            // 
            // GroupCaptionCell2
            // 
            this.GroupCaptionCell2.BackColor = SystemColors.ScrollBar;
            this.GroupCaptionCell2.Font = new DXFont(fontName, 8.25F);
            this.GroupCaptionCell2.ForeColor = Color.Black;
            this.GroupCaptionCell2.Name = "GroupCaptionCell2";
            this.GroupCaptionCell2.StyleName = "GroupCaptionStyle";
            this.GroupCaptionCell2.StylePriority.UseFont = false;
            this.GroupCaptionCell2.StylePriority.UseTextAlignment = false;
            this.GroupCaptionCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.GroupCaptionCell2.Weight = 0.2545825303820599D;
            // 
            // ledgerDescription
            // 
            this.ledgerDescription.BackColor = SystemColors.ButtonFace;
            this.ledgerDescription.CanGrow = false;
            this.ledgerDescription.Font = new DXFont(fontName, 8.25F);
            this.ledgerDescription.Name = "ledgerDescription";
            this.ledgerDescription.StyleName = "GroupDataStyle";
            this.ledgerDescription.StylePriority.UseFont = false;
            this.ledgerDescription.Weight = 0.34850634022266447D;
            this.ledgerDescription.WordWrap = false;
            // 
            // GroupCaptionCell3
            // 
            this.GroupCaptionCell3.BackColor = SystemColors.ScrollBar;
            this.GroupCaptionCell3.BorderColor = Color.White;
            this.GroupCaptionCell3.Font = new DXFont(fontName, 8.25F);
            this.GroupCaptionCell3.ForeColor = Color.Black;
            this.GroupCaptionCell3.Name = "GroupCaptionCell3";
            this.GroupCaptionCell3.StyleName = "GroupCaptionStyle";
            this.GroupCaptionCell3.StylePriority.UseBorderColor = false;
            this.GroupCaptionCell3.StylePriority.UseFont = false;
            this.GroupCaptionCell3.Weight = 0.2398816071298136D;
            // 
            // GroupValueCell3
            // 
            this.GroupValueCell3.BackColor = SystemColors.ButtonFace;
            this.GroupValueCell3.BorderColor = Color.White;
            this.GroupValueCell3.CanGrow = false;
            this.GroupValueCell3.Font = new DXFont(fontName, 8.25F);
            this.GroupValueCell3.ForeColor = Color.Black;
            this.GroupValueCell3.Name = "GroupValueCell3";
            this.GroupValueCell3.StyleName = "GroupDataStyle";
            this.GroupValueCell3.StylePriority.UseBorderColor = false;
            this.GroupValueCell3.StylePriority.UseFont = false;
            this.GroupValueCell3.Weight = 0.30347076430977943D;
            this.GroupValueCell3.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.HeaderTable });
            this.GroupHeader2.HeightF = 50F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // HeaderTable
            // 
            this.HeaderTable.BackColor = Color.CornflowerBlue;
            this.HeaderTable.BorderColor = Color.Black;
            this.HeaderTable.Borders = BorderSide.All;
            this.HeaderTable.Font = new DXFont(fontName, 8.25F);
            this.HeaderTable.ForeColor = Color.White;
            this.HeaderTable.LocationFloat = new PointFloat(13.54173F, 0F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.HeaderRow });
            this.HeaderTable.SizeF = new SizeF(780F, 50F);
            this.HeaderTable.StylePriority.UseBackColor = false;
            this.HeaderTable.StylePriority.UseBorderColor = false;
            this.HeaderTable.StylePriority.UseBorders = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseForeColor = false;
            // 
            // HeaderRow
            // 
            this.HeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.HeaderCell1,
            this.HeaderCell2,
            this.HeaderCell3,
            this.HeaderCell4,
            this.HeaderCell5,
            this.HeaderCell6,
            this.HeaderCell7,
            this.HeaderCell8,
            this.HeaderCell9,
            this.HeaderCell10});
            this.HeaderRow.Name = "HeaderRow";
            this.HeaderRow.Weight = 1D;
            // 
            // HeaderCell1
            // 
            this.HeaderCell1.BorderColor = Color.Black;
            this.HeaderCell1.Borders = BorderSide.All;
            this.HeaderCell1.Name = "HeaderCell1";
            this.HeaderCell1.StyleName = "TableHeaderStyle";
            this.HeaderCell1.StylePriority.UseBorderColor = false;
            this.HeaderCell1.StylePriority.UseBorders = false;
            this.HeaderCell1.StylePriority.UseTextAlignment = false;
            this.HeaderCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell1.Weight = 0.5545204507183181D;
            // 
            // HeaderCell2
            // 
            this.HeaderCell2.BorderColor = Color.Black;
            this.HeaderCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell2.Name = "HeaderCell2";
            this.HeaderCell2.StyleName = "TableHeaderStyle";
            this.HeaderCell2.StylePriority.UseBorderColor = false;
            this.HeaderCell2.StylePriority.UseBorders = false;
            this.HeaderCell2.StylePriority.UseTextAlignment = false;
            this.HeaderCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell2.Weight = 0.8872327781831322D;
            // 
            // HeaderCell3
            // 
            this.HeaderCell3.BorderColor = Color.Black;
            this.HeaderCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell3.Name = "HeaderCell3";
            this.HeaderCell3.StyleName = "TableHeaderStyle";
            this.HeaderCell3.StylePriority.UseBorderColor = false;
            this.HeaderCell3.StylePriority.UseBorders = false;
            this.HeaderCell3.StylePriority.UseTextAlignment = false;
            this.HeaderCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell3.Weight = 0.6654245800799481D;
            // 
            // HeaderCell4
            // 
            this.HeaderCell4.BorderColor = Color.Black;
            this.HeaderCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell4.Name = "HeaderCell4";
            this.HeaderCell4.StyleName = "TableHeaderStyle";
            this.HeaderCell4.StylePriority.UseBorderColor = false;
            this.HeaderCell4.StylePriority.UseBorders = false;
            this.HeaderCell4.StylePriority.UseTextAlignment = false;
            this.HeaderCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell4.Weight = 1.2199450186440925D;
            // 
            // HeaderCell5
            // 
            this.HeaderCell5.BorderColor = Color.Black;
            this.HeaderCell5.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell5.Name = "HeaderCell5";
            this.HeaderCell5.StyleName = "TableHeaderStyle";
            this.HeaderCell5.StylePriority.UseBorderColor = false;
            this.HeaderCell5.StylePriority.UseBorders = false;
            this.HeaderCell5.StylePriority.UseTextAlignment = false;
            this.HeaderCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell5.Weight = 0.9981368598273375D;
            // 
            // HeaderCell6
            // 
            this.HeaderCell6.BorderColor = Color.Black;
            this.HeaderCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell6.Name = "HeaderCell6";
            this.HeaderCell6.StyleName = "TableHeaderStyle";
            this.HeaderCell6.StylePriority.UseBorderColor = false;
            this.HeaderCell6.StylePriority.UseBorders = false;
            this.HeaderCell6.StylePriority.UseTextAlignment = false;
            this.HeaderCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell6.Weight = 0.9981368565778674D;
            // 
            // HeaderCell7
            // 
            this.HeaderCell7.BorderColor = Color.Black;
            this.HeaderCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell7.Name = "HeaderCell7";
            this.HeaderCell7.StyleName = "TableHeaderStyle";
            this.HeaderCell7.StylePriority.UseBorderColor = false;
            this.HeaderCell7.StylePriority.UseBorders = false;
            this.HeaderCell7.StylePriority.UseTextAlignment = false;
            this.HeaderCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell7.Weight = 0.9981368369491452D;
            // 
            // HeaderCell8
            // 
            this.HeaderCell8.BorderColor = Color.Black;
            this.HeaderCell8.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell8.Name = "HeaderCell8";
            this.HeaderCell8.StyleName = "TableHeaderStyle";
            this.HeaderCell8.StylePriority.UseBorderColor = false;
            this.HeaderCell8.StylePriority.UseBorders = false;
            this.HeaderCell8.StylePriority.UseTextAlignment = false;
            this.HeaderCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell8.Weight = 0.9981368423036181D;
            // 
            // HeaderCell9
            // 
            this.HeaderCell9.BorderColor = Color.Black;
            this.HeaderCell9.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell9.Name = "HeaderCell9";
            this.HeaderCell9.StyleName = "TableHeaderStyle";
            this.HeaderCell9.StylePriority.UseBorderColor = false;
            this.HeaderCell9.StylePriority.UseBorders = false;
            this.HeaderCell9.StylePriority.UseTextAlignment = false;
            this.HeaderCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell9.Weight = 0.6654245515780877D;
            // 
            // HeaderCell10
            // 
            this.HeaderCell10.BorderColor = Color.Black;
            this.HeaderCell10.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell10.Name = "HeaderCell10";
            this.HeaderCell10.StyleName = "TableHeaderStyle";
            this.HeaderCell10.StylePriority.UseBorderColor = false;
            this.HeaderCell10.StylePriority.UseBorders = false;
            this.HeaderCell10.StylePriority.UseTextAlignment = false;
            this.HeaderCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell10.Weight = 0.66542450378271D;
            // 
            // FileName
            // 
            this.FileName.Name = "FileName";
            this.FileName.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = "TitleStyle";
            // 
            // FieldCaptionStyle
            // 
            this.FieldCaptionStyle.BackColor = Color.White;
            this.FieldCaptionStyle.ForeColor = Color.Black;
            this.FieldCaptionStyle.Name = "FieldCaptionStyle";
            // 
            // ParameterValueStyle
            // 
            this.ParameterValueStyle.BackColor = Color.White;
            this.ParameterValueStyle.ForeColor = Color.Black;
            this.ParameterValueStyle.Name = "ParameterValueStyle";
            // 
            // GroupCaptionStyle
            // 
            this.GroupCaptionStyle.BackColor = Color.White;
            this.GroupCaptionStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.GroupCaptionStyle.Name = "GroupCaptionStyle";
            // 
            // GroupDataStyle
            // 
            this.GroupDataStyle.BackColor = Color.White;
            this.GroupDataStyle.ForeColor = Color.Black;
            this.GroupDataStyle.Name = "GroupDataStyle";
            // 
            // TotalStyle
            // 
            this.TotalStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.TotalStyle.ForeColor = Color.Black;
            this.TotalStyle.Name = "TotalStyle";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = Color.CornflowerBlue;
            this.TableHeaderStyle.ForeColor = Color.Black;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = Color.Orange;
            this.HeaderStyle.ForeColor = Color.White;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(191, 191, 191);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // BaseStyle
            // 
            this.BaseStyle.Name = "BaseStyle";
            this.BaseStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.AfterBandExceptLastEntry;
            // 
            // pgbrk
            // 
            this.pgbrk.Description = "pgbrk";
            this.pgbrk.Name = "pgbrk";
            this.pgbrk.Type = typeof(int);
            this.pgbrk.Visible = false;
            // 
            // CollateralStatementRpt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter2,
            this.GroupHeader2,
            this.GroupFooter1});
            this.Margins = new DXMargins(0, 0, 0, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.CustomeParameter,
            this.CompanyName,
            this.FinYear,
            this.HiddenParameter,
            this.Address1,
            this.Address2,
            this.tdStartDate,
            this.FileName,
            this.tdEndDate,
            this.pgbrk});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.HighlightStyle,
            this.TitleStyle,
            this.FieldCaptionStyle,
            this.ParameterValueStyle,
            this.GroupCaptionStyle,
            this.GroupDataStyle,
            this.TotalStyle,
            this.TableHeaderStyle,
            this.HeaderStyle,
            this.EvenStyle,
            this.OddStyle,
            this.BaseStyle});
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
