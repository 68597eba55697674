namespace SolvoRa.Report.Report.MISReports.StampChargesReport
{
    public partial class CashSegmentRPT : ReportBase
    {
        private DevExpress.XtraReports.UI.XRTable DetailTable;
        private DevExpress.XtraReports.UI.XRTableRow DetailRow;
        private DevExpress.XtraReports.UI.XRTableCell SerialNoCell;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell2;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell6;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell7;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell8;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell9;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell10;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell11;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell12;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell13;
        private DevExpress.XtraReports.UI.XRTable SegmentTable;
        private DevExpress.XtraReports.UI.XRTableRow SegmentRow;
        private DevExpress.XtraReports.UI.XRTableCell SegmentCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell SegmentValueCell;
        private DevExpress.XtraReports.UI.XRPictureBox LogoPictureBox;
        private DevExpress.XtraReports.UI.XRTable PeriodTable;
        private DevExpress.XtraReports.UI.XRTableRow PeriodRow;
        private DevExpress.XtraReports.UI.XRTableCell FromCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell FromDateCell;
        private DevExpress.XtraReports.UI.XRTableCell ToCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell ToDateCell;
        private DevExpress.XtraReports.UI.XRLabel TitleLabel;
        private DevExpress.XtraReports.UI.XRLabel TitleValueLabel;
        private DevExpress.XtraReports.Parameters.Parameter SubTitleParameter;
        private DevExpress.XtraReports.UI.XRLabel HeadingLabel;
        private DevExpress.XtraReports.Parameters.Parameter HeadingParameter;
        private DevExpress.XtraReports.UI.XRLabel PageInfoCaptionLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo PageInfo1;
        private DevExpress.XtraReports.UI.XRLabel PageInfoCaptionLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo PageInfo2;
        private DevExpress.XtraReports.UI.XRLabel InfoCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel InfoValueLabel;
        private DevExpress.XtraReports.UI.XRLabel PageCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel1;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel2;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel3;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel4;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel5;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel6;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel7;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel8;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel9;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel10;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel11;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel12;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel13;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel14;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel15;
        private DevExpress.XtraReports.UI.XRLabel HeaderLabel16;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.UI.XRTable TotalTable;
        private DevExpress.XtraReports.UI.XRTableRow TotalRow;
        private DevExpress.XtraReports.UI.XRTableCell TotalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell1;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell2;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell3;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell4;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell5;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell6;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell7;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell8;
        private DevExpress.XtraReports.UI.XRTableCell TotalCell9;
        private DevExpress.XtraReports.UI.XRTable GroupTable;
        private DevExpress.XtraReports.UI.XRTableRow GroupRow;
        private DevExpress.XtraReports.UI.XRTableCell GroupCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell GroupValueCell;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ValueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupValueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OrangeStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BlueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle AccentStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRLine GroupLine;

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.DetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.SerialNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.SegmentTable = new DevExpress.XtraReports.UI.XRTable();
            this.SegmentRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.SegmentCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.SegmentValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.LogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PeriodTable = new DevExpress.XtraReports.UI.XRTable();
            this.PeriodRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.FromCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.FromDateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ToDateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TitleValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SubTitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeadingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeadingParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageInfoCaptionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageInfoCaptionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.InfoCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.InfoValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.HeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.TotalTable = new DevExpress.XtraReports.UI.XRTable();
            this.TotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupTable = new DevExpress.XtraReports.UI.XRTable();
            this.GroupRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.Parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.EntireExchange = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OrangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BlueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.AccentStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupLine = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DetailTable });
            this.Detail.HeightF = 18.99999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailTable
            // 
            this.DetailTable.EvenStyleName = "EvenStyle";
            this.DetailTable.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "OddStyle";
            this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.DetailRow });
            this.DetailTable.SizeF = new System.Drawing.SizeF(808.9999F, 18.99999F);
            this.DetailTable.StylePriority.UseFont = false;
            // 
            // DetailRow
            // 
            this.DetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.SerialNoCell, this.DetailCell2, this.DetailCell3, this.DetailCell4, this.DetailCell5, this.DetailCell6, this.DetailCell7, this.DetailCell8, this.DetailCell9, this.DetailCell10, this.DetailCell11, this.DetailCell12, this.DetailCell13 });
            this.DetailRow.Name = "DetailRow";
            this.DetailRow.Weight = 1D;
            // 
            // SerialNoCell
            // 
            this.SerialNoCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.SerialNoCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.SerialNoCell.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.SerialNoCell.Name = "SerialNoCell";
            this.SerialNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.SerialNoCell.StylePriority.UseBorders = false;
            this.SerialNoCell.StylePriority.UseFont = false;
            this.SerialNoCell.StylePriority.UsePadding = false;
            this.SerialNoCell.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SerialNoCell.Summary = xrSummary1;
            this.SerialNoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SerialNoCell.Weight = 0.08020139988639438D;
            // 
            // DetailCell2
            // 
            this.DetailCell2.BorderColor = System.Drawing.Color.Black;
            this.DetailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.DetailCell2.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell2.ForeColor = System.Drawing.Color.Black;
            this.DetailCell2.Name = "DetailCell2";
            this.DetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DetailCell2.StylePriority.UseBorderColor = false;
            this.DetailCell2.StylePriority.UseBorders = false;
            this.DetailCell2.StylePriority.UseFont = false;
            this.DetailCell2.StylePriority.UseForeColor = false;
            this.DetailCell2.StylePriority.UsePadding = false;
            this.DetailCell2.StylePriority.UseTextAlignment = false;
            this.DetailCell2.Text = "DetailCell2";
            this.DetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell2.Weight = 0.2598926233237296D;
            this.DetailCell2.WordWrap = false;
            // 
            // DetailCell3
            // 
            this.DetailCell3.BorderColor = System.Drawing.Color.Black;
            this.DetailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.DetailCell3.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell3.ForeColor = System.Drawing.Color.Black;
            this.DetailCell3.Name = "DetailCell3";
            this.DetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell3.StylePriority.UseBorderColor = false;
            this.DetailCell3.StylePriority.UseBorders = false;
            this.DetailCell3.StylePriority.UseFont = false;
            this.DetailCell3.StylePriority.UseForeColor = false;
            this.DetailCell3.StylePriority.UsePadding = false;
            this.DetailCell3.StylePriority.UseTextAlignment = false;
            this.DetailCell3.Text = "DetailCell3";
            this.DetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell3.Weight = 0.14213317068982972D;
            this.DetailCell3.WordWrap = false;
            // 
            // DetailCell4
            // 
            this.DetailCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell4.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell4.Name = "DetailCell4";
            this.DetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.DetailCell4.StylePriority.UseBorders = false;
            this.DetailCell4.StylePriority.UseFont = false;
            this.DetailCell4.StylePriority.UsePadding = false;
            this.DetailCell4.StylePriority.UseTextAlignment = false;
            this.DetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell4.Weight = 0.08597940764217069D;
            this.DetailCell4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DetailCell4_BeforePrint);
            // 
            // DetailCell5
            // 
            this.DetailCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell5.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell5.Name = "DetailCell5";
            this.DetailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell5.StylePriority.UseBorders = false;
            this.DetailCell5.StylePriority.UseFont = false;
            this.DetailCell5.StylePriority.UsePadding = false;
            this.DetailCell5.StylePriority.UseTextAlignment = false;
            this.DetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell5.TextFormatString = "";
            this.DetailCell5.Weight = 0.2650000465906397D;
            this.DetailCell5.WordWrap = false;
            // 
            // DetailCell6
            // 
            this.DetailCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell6.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell6.Name = "DetailCell6";
            this.DetailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell6.StylePriority.UseBorders = false;
            this.DetailCell6.StylePriority.UseFont = false;
            this.DetailCell6.StylePriority.UsePadding = false;
            this.DetailCell6.StylePriority.UseTextAlignment = false;
            this.DetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell6.TextFormatString = "";
            this.DetailCell6.Weight = 0.26461809099113803D;
            this.DetailCell6.WordWrap = false;
            // 
            // DetailCell7
            // 
            this.DetailCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell7.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell7.Name = "DetailCell7";
            this.DetailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell7.StylePriority.UseBorders = false;
            this.DetailCell7.StylePriority.UseFont = false;
            this.DetailCell7.StylePriority.UsePadding = false;
            this.DetailCell7.StylePriority.UseTextAlignment = false;
            this.DetailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell7.TextFormatString = "";
            this.DetailCell7.Weight = 0.2929507260232993D;
            this.DetailCell7.WordWrap = false;
            // 
            // DetailCell8
            // 
            this.DetailCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell8.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell8.Name = "DetailCell8";
            this.DetailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell8.StylePriority.UseBorders = false;
            this.DetailCell8.StylePriority.UseFont = false;
            this.DetailCell8.StylePriority.UsePadding = false;
            this.DetailCell8.StylePriority.UseTextAlignment = false;
            this.DetailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell8.TextFormatString = "";
            this.DetailCell8.Weight = 0.2981940453013889D;
            this.DetailCell8.WordWrap = false;
            // 
            // DetailCell9
            // 
            this.DetailCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell9.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell9.Name = "DetailCell9";
            this.DetailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell9.StylePriority.UseBorders = false;
            this.DetailCell9.StylePriority.UseFont = false;
            this.DetailCell9.StylePriority.UsePadding = false;
            this.DetailCell9.StylePriority.UseTextAlignment = false;
            this.DetailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell9.TextFormatString = "";
            this.DetailCell9.Weight = 0.28627349645219363D;
            this.DetailCell9.WordWrap = false;
            // 
            // DetailCell10
            // 
            this.DetailCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell10.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell10.Name = "DetailCell10";
            this.DetailCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell10.StylePriority.UseBorders = false;
            this.DetailCell10.StylePriority.UseFont = false;
            this.DetailCell10.StylePriority.UsePadding = false;
            this.DetailCell10.StylePriority.UseTextAlignment = false;
            this.DetailCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell10.TextFormatString = "";
            this.DetailCell10.Weight = 0.2804436058321524D;
            this.DetailCell10.WordWrap = false;
            // 
            // DetailCell11
            // 
            this.DetailCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell11.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell11.Name = "DetailCell11";
            this.DetailCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell11.StylePriority.UseBorders = false;
            this.DetailCell11.StylePriority.UseFont = false;
            this.DetailCell11.StylePriority.UsePadding = false;
            this.DetailCell11.StylePriority.UseTextAlignment = false;
            this.DetailCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell11.TextFormatString = "";
            this.DetailCell11.Weight = 0.28201743672432633D;
            this.DetailCell11.WordWrap = false;
            // 
            // DetailCell12
            // 
            this.DetailCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell12.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell12.Name = "DetailCell12";
            this.DetailCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell12.StylePriority.UseBorders = false;
            this.DetailCell12.StylePriority.UseFont = false;
            this.DetailCell12.StylePriority.UsePadding = false;
            this.DetailCell12.StylePriority.UseTextAlignment = false;
            this.DetailCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell12.TextFormatString = "";
            this.DetailCell12.Weight = 0.27448136496633635D;
            this.DetailCell12.WordWrap = false;
            // 
            // DetailCell13
            // 
            this.DetailCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.DetailCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.DetailCell13.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.DetailCell13.Name = "DetailCell13";
            this.DetailCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell13.StylePriority.UseBorders = false;
            this.DetailCell13.StylePriority.UseFont = false;
            this.DetailCell13.StylePriority.UsePadding = false;
            this.DetailCell13.StylePriority.UseTextAlignment = false;
            this.DetailCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell13.TextFormatString = "";
            this.DetailCell13.Weight = 0.21636060113949146D;
            this.DetailCell13.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SegmentTable,
            this.LogoPictureBox,
            this.PeriodTable,
            this.TitleLabel,
            this.TitleValueLabel,
            this.HeadingLabel,
            this.PageInfoCaptionLabel1,
            this.PageInfo1,
            this.PageInfoCaptionLabel2,
            this.PageInfo2,
            this.InfoCaptionLabel,
            this.InfoValueLabel,
            this.PageCaptionLabel,
            this.PageNumberInfo,
            this.HeaderLabel1,
            this.HeaderLabel2,
            this.HeaderLabel3,
            this.HeaderLabel4,
            this.HeaderLabel5,
            this.HeaderLabel6,
            this.HeaderLabel7,
            this.HeaderLabel8,
            this.HeaderLabel9,
            this.HeaderLabel10,
            this.HeaderLabel11,
            this.HeaderLabel12,
            this.HeaderLabel13,
            this.HeaderLabel14,
            this.HeaderLabel15,
            this.HeaderLabel16});
            this.TopMargin.HeightF = 162.4569F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TopMargin_BeforePrint);
            // 
            // SegmentTable
            // 
            this.SegmentTable.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.SegmentTable.ForeColor = System.Drawing.Color.Black;
            this.SegmentTable.LocationFloat = new DevExpress.Utils.PointFloat(0.1501465F, 94.07677F);
            this.SegmentTable.Name = "SegmentTable";
            this.SegmentTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.SegmentRow });
            this.SegmentTable.SizeF = new System.Drawing.SizeF(510.1154F, 18.38015F);
            this.SegmentTable.StylePriority.UseFont = false;
            this.SegmentTable.StylePriority.UseForeColor = false;
            this.SegmentTable.StylePriority.UseTextAlignment = false;
            this.SegmentTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SegmentRow
            // 
            this.SegmentRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.SegmentCaptionCell, this.SegmentValueCell });
            this.SegmentRow.Name = "SegmentRow";
            this.SegmentRow.Weight = 1D;
            // 
            // SegmentCaptionCell
            // 
            this.SegmentCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.SegmentCaptionCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.SegmentCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.SegmentCaptionCell.Name = "SegmentCaptionCell";
            this.SegmentCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SegmentCaptionCell.StyleName = "CaptionStyle";
            this.SegmentCaptionCell.StylePriority.UseBorderColor = false;
            this.SegmentCaptionCell.StylePriority.UseFont = false;
            this.SegmentCaptionCell.StylePriority.UseTextAlignment = false;
            this.SegmentCaptionCell.Text = "";
            this.SegmentCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SegmentCaptionCell.Weight = 0.058794215758935564D;
            // 
            // SegmentValueCell
            // 
            this.SegmentValueCell.BorderColor = System.Drawing.Color.Black;
            this.SegmentValueCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.SegmentValueCell.ForeColor = System.Drawing.Color.Black;
            this.SegmentValueCell.Name = "SegmentValueCell";
            this.SegmentValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SegmentValueCell.StyleName = "ValueStyle";
            this.SegmentValueCell.StylePriority.UseBorderColor = false;
            this.SegmentValueCell.StylePriority.UseFont = false;
            this.SegmentValueCell.StylePriority.UseTextAlignment = false;
            this.SegmentValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.SegmentValueCell.Weight = 0.2922075505242049D;
            this.SegmentValueCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SegmentValueCell_BeforePrint);
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(688.9944F, 38.98186F);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.SizeF = new System.Drawing.SizeF(110.0056F, 51.73164F);
            this.LogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PeriodTable
            // 
            this.PeriodTable.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.PeriodTable.ForeColor = System.Drawing.Color.Black;
            this.PeriodTable.LocationFloat = new DevExpress.Utils.PointFloat(1.907349E-06F, 75.69662F);
            this.PeriodTable.Name = "PeriodTable";
            this.PeriodTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.PeriodRow });
            this.PeriodTable.SizeF = new System.Drawing.SizeF(679.8375F, 18.38015F);
            this.PeriodTable.StylePriority.UseFont = false;
            this.PeriodTable.StylePriority.UseForeColor = false;
            this.PeriodTable.StylePriority.UseTextAlignment = false;
            this.PeriodTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PeriodRow
            // 
            this.PeriodRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.FromCaptionCell, this.FromDateCell, this.ToCaptionCell, this.ToDateCell });
            this.PeriodRow.Name = "PeriodRow";
            this.PeriodRow.Weight = 1D;
            // 
            // FromCaptionCell
            // 
            this.FromCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.FromCaptionCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.FromCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.FromCaptionCell.Name = "FromCaptionCell";
            this.FromCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FromCaptionCell.StyleName = "CaptionStyle";
            this.FromCaptionCell.StylePriority.UseBorderColor = false;
            this.FromCaptionCell.StylePriority.UseFont = false;
            this.FromCaptionCell.StylePriority.UseTextAlignment = false;
            this.FromCaptionCell.Text = "";
            this.FromCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FromCaptionCell.Weight = 0.058794215758935564D;
            // 
            // FromDateCell
            // 
            this.FromDateCell.BorderColor = System.Drawing.Color.Black;
            this.FromDateCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.StartDate, "Text", "") });
            this.FromDateCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.FromDateCell.ForeColor = System.Drawing.Color.Black;
            this.FromDateCell.Name = "FromDateCell";
            this.FromDateCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FromDateCell.StyleName = "ValueStyle";
            this.FromDateCell.StylePriority.UseBorderColor = false;
            this.FromDateCell.StylePriority.UseFont = false;
            this.FromDateCell.StylePriority.UseTextAlignment = false;
            this.FromDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FromDateCell.Weight = 0.06345052276463833D;
            // 
            // StartDate
            // 
            this.StartDate.Name = "StartDate";
            this.StartDate.Visible = false;
            // 
            // ToCaptionCell
            // 
            this.ToCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.ToCaptionCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.ToCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.ToCaptionCell.Name = "ToCaptionCell";
            this.ToCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ToCaptionCell.StyleName = "CaptionStyle";
            this.ToCaptionCell.StylePriority.UseBorderColor = false;
            this.ToCaptionCell.StylePriority.UseFont = false;
            this.ToCaptionCell.StylePriority.UseTextAlignment = false;
            this.ToCaptionCell.Text = "";
            this.ToCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ToCaptionCell.Weight = 0.05847087263385366D;
            // 
            // ToDateCell
            // 
            this.ToDateCell.BorderColor = System.Drawing.Color.Black;
            this.ToDateCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.EndDate, "Text", "") });
            this.ToDateCell.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.ToDateCell.ForeColor = System.Drawing.Color.Black;
            this.ToDateCell.Name = "ToDateCell";
            this.ToDateCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ToDateCell.StyleName = "ValueStyle";
            this.ToDateCell.StylePriority.UseBorderColor = false;
            this.ToDateCell.StylePriority.UseFont = false;
            this.ToDateCell.StylePriority.UseTextAlignment = false;
            this.ToDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ToDateCell.Weight = 0.2870690860962798D;
            // 
            // EndDate
            // 
            this.EndDate.Name = "EndDate";
            this.EndDate.Visible = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.49999F);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(457.7288F, 18.19663F);
            this.TitleLabel.StyleName = "TitleStyle";
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = "";
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TitleValueLabel
            // 
            this.TitleValueLabel.CanGrow = false;
            this.TitleValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.SubTitleParameter, "Text", "") });
            this.TitleValueLabel.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TitleValueLabel.ForeColor = System.Drawing.Color.Black;
            this.TitleValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(457.7288F, 57.49999F);
            this.TitleValueLabel.Name = "TitleValueLabel";
            this.TitleValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TitleValueLabel.SizeF = new System.Drawing.SizeF(139.7224F, 18.19659F);
            this.TitleValueLabel.StyleName = "TitleStyle";
            this.TitleValueLabel.StylePriority.UseFont = false;
            this.TitleValueLabel.StylePriority.UsePadding = false;
            this.TitleValueLabel.StylePriority.UseTextAlignment = false;
            this.TitleValueLabel.Text = "";
            this.TitleValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleValueLabel.WordWrap = false;
            // 
            // SubTitleParameter
            // 
            this.SubTitleParameter.Name = "SubTitleParameter";
            this.SubTitleParameter.Visible = false;
            // 
            // HeadingLabel
            // 
            this.HeadingLabel.BorderColor = System.Drawing.Color.Black;
            this.HeadingLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.HeadingParameter, "Text", "") });
            this.HeadingLabel.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.HeadingLabel.ForeColor = System.Drawing.Color.MediumOrchid;
            this.HeadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.HeadingLabel.Name = "HeadingLabel";
            this.HeadingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeadingLabel.SizeF = new System.Drawing.SizeF(679.9877F, 20F);
            this.HeadingLabel.StyleName = "TitleStyle";
            this.HeadingLabel.StylePriority.UseBorderColor = false;
            this.HeadingLabel.StylePriority.UseFont = false;
            this.HeadingLabel.StylePriority.UseTextAlignment = false;
            this.HeadingLabel.Text = "";
            this.HeadingLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeadingParameter
            // 
            this.HeadingParameter.Name = "HeadingParameter";
            this.HeadingParameter.Visible = false;
            // 
            // PageInfoCaptionLabel1
            // 
            this.PageInfoCaptionLabel1.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageInfoCaptionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.1501492F, 10.00001F);
            this.PageInfoCaptionLabel1.Name = "PageInfoCaptionLabel1";
            this.PageInfoCaptionLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfoCaptionLabel1.SizeF = new System.Drawing.SizeF(64.76635F, 17.25F);
            this.PageInfoCaptionLabel1.StylePriority.UseFont = false;
            this.PageInfoCaptionLabel1.StylePriority.UseTextAlignment = false;
            this.PageInfoCaptionLabel1.Text = "";
            this.PageInfoCaptionLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo1
            // 
            this.PageInfo1.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(64.9165F, 10.00001F);
            this.PageInfo1.Name = "PageInfo1";
            this.PageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageInfo1.SizeF = new System.Drawing.SizeF(74.82885F, 17.255F);
            this.PageInfo1.StylePriority.UseFont = false;
            this.PageInfo1.StylePriority.UseTextAlignment = false;
            this.PageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PageInfo1.TextFormatString = "";
            // 
            // PageInfoCaptionLabel2
            // 
            this.PageInfoCaptionLabel2.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageInfoCaptionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(201.9677F, 10.00001F);
            this.PageInfoCaptionLabel2.Name = "PageInfoCaptionLabel2";
            this.PageInfoCaptionLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfoCaptionLabel2.SizeF = new System.Drawing.SizeF(74.99997F, 17.25F);
            this.PageInfoCaptionLabel2.StylePriority.UseFont = false;
            this.PageInfoCaptionLabel2.StylePriority.UseTextAlignment = false;
            this.PageInfoCaptionLabel2.Text = "";
            this.PageInfoCaptionLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo2
            // 
            this.PageInfo2.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(276.9677F, 10.00001F);
            this.PageInfo2.Name = "PageInfo2";
            this.PageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageInfo2.SizeF = new System.Drawing.SizeF(62.13303F, 17.25F);
            this.PageInfo2.StylePriority.UseFont = false;
            this.PageInfo2.StylePriority.UseTextAlignment = false;
            this.PageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PageInfo2.TextFormatString = "";
            // 
            // InfoCaptionLabel
            // 
            this.InfoCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.InfoCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(390.6821F, 10.00001F);
            this.InfoCaptionLabel.Name = "InfoCaptionLabel";
            this.InfoCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.InfoCaptionLabel.SizeF = new System.Drawing.SizeF(80.00006F, 17.25F);
            this.InfoCaptionLabel.StylePriority.UseFont = false;
            this.InfoCaptionLabel.StylePriority.UseTextAlignment = false;
            this.InfoCaptionLabel.Text = "";
            this.InfoCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // InfoValueLabel
            // 
            this.InfoValueLabel.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.InfoValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(470.6822F, 10.00001F);
            this.InfoValueLabel.Name = "InfoValueLabel";
            this.InfoValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.InfoValueLabel.SizeF = new System.Drawing.SizeF(39.58328F, 17.255F);
            this.InfoValueLabel.StylePriority.UseFont = false;
            this.InfoValueLabel.StylePriority.UseTextAlignment = false;
            this.InfoValueLabel.Text = "";
            this.InfoValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageCaptionLabel
            // 
            this.PageCaptionLabel.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(659.2777F, 10.00001F);
            this.PageCaptionLabel.Name = "PageCaptionLabel";
            this.PageCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageCaptionLabel.SizeF = new System.Drawing.SizeF(69.375F, 17.25F);
            this.PageCaptionLabel.StylePriority.UseFont = false;
            this.PageCaptionLabel.StylePriority.UseTextAlignment = false;
            this.PageCaptionLabel.Text = "";
            this.PageCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont("", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(728.6527F, 10.00001F);
            this.PageNumberInfo.Name = "PageNumberInfo";
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(70.34729F, 17.25F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderLabel1
            // 
            this.HeaderLabel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderLabel1.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.HeaderLabel1.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel1.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel1.LocationFloat = new DevExpress.Utils.PointFloat(151.7821F, 112.4569F);
            this.HeaderLabel1.Name = "HeaderLabel1";
            this.HeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel1.SizeF = new System.Drawing.SizeF(141.4741F, 24.99999F);
            this.HeaderLabel1.StyleName = "OrangeStyle";
            this.HeaderLabel1.StylePriority.UseBorderColor = false;
            this.HeaderLabel1.StylePriority.UseFont = false;
            this.HeaderLabel1.StylePriority.UsePadding = false;
            this.HeaderLabel1.StylePriority.UseTextAlignment = false;
            this.HeaderLabel1.Text = "";
            this.HeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel2
            // 
            this.HeaderLabel2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderLabel2.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.HeaderLabel2.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel2.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel2.LocationFloat = new DevExpress.Utils.PointFloat(293.2563F, 112.4569F);
            this.HeaderLabel2.Name = "HeaderLabel2";
            this.HeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel2.SizeF = new System.Drawing.SizeF(309.2937F, 24.99998F);
            this.HeaderLabel2.StyleName = "OrangeStyle";
            this.HeaderLabel2.StylePriority.UseBorderColor = false;
            this.HeaderLabel2.StylePriority.UseFont = false;
            this.HeaderLabel2.StylePriority.UsePadding = false;
            this.HeaderLabel2.StylePriority.UseTextAlignment = false;
            this.HeaderLabel2.Text = "";
            this.HeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel3
            // 
            this.HeaderLabel3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderLabel3.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.HeaderLabel3.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel3.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel3.LocationFloat = new DevExpress.Utils.PointFloat(602.5499F, 112.4569F);
            this.HeaderLabel3.Name = "HeaderLabel3";
            this.HeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel3.SizeF = new System.Drawing.SizeF(206.4501F, 24.99998F);
            this.HeaderLabel3.StyleName = "OrangeStyle";
            this.HeaderLabel3.StylePriority.UseBorderColor = false;
            this.HeaderLabel3.StylePriority.UseBorders = false;
            this.HeaderLabel3.StylePriority.UseFont = false;
            this.HeaderLabel3.StylePriority.UsePadding = false;
            this.HeaderLabel3.StylePriority.UseTextAlignment = false;
            this.HeaderLabel3.Text = "";
            this.HeaderLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel4
            // 
            this.HeaderLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel4.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel4.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel4.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0.1501484F, 112.457F);
            this.HeaderLabel4.Name = "HeaderLabel4";
            this.HeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel4.SizeF = new System.Drawing.SizeF(21.42379F, 49.99999F);
            this.HeaderLabel4.StyleName = "BlueStyle";
            this.HeaderLabel4.StylePriority.UseBorderColor = false;
            this.HeaderLabel4.StylePriority.UseFont = false;
            this.HeaderLabel4.StylePriority.UsePadding = false;
            this.HeaderLabel4.StylePriority.UseTextAlignment = false;
            this.HeaderLabel4.Text = "";
            this.HeaderLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel5
            // 
            this.HeaderLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel5.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel5.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel5.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel5.LocationFloat = new DevExpress.Utils.PointFloat(21.57394F, 112.4569F);
            this.HeaderLabel5.Name = "HeaderLabel5";
            this.HeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel5.SizeF = new System.Drawing.SizeF(69.27362F, 50F);
            this.HeaderLabel5.StyleName = "BlueStyle";
            this.HeaderLabel5.StylePriority.UseBorderColor = false;
            this.HeaderLabel5.StylePriority.UseFont = false;
            this.HeaderLabel5.StylePriority.UsePadding = false;
            this.HeaderLabel5.StylePriority.UseTextAlignment = false;
            this.HeaderLabel5.Text = "";
            this.HeaderLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel6
            // 
            this.HeaderLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel6.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel6.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel6.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel6.LocationFloat = new DevExpress.Utils.PointFloat(90.84756F, 112.4569F);
            this.HeaderLabel6.Name = "HeaderLabel6";
            this.HeaderLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel6.SizeF = new System.Drawing.SizeF(37.96731F, 50F);
            this.HeaderLabel6.StyleName = "BlueStyle";
            this.HeaderLabel6.StylePriority.UseBorderColor = false;
            this.HeaderLabel6.StylePriority.UseFont = false;
            this.HeaderLabel6.StylePriority.UsePadding = false;
            this.HeaderLabel6.StylePriority.UseTextAlignment = false;
            this.HeaderLabel6.Text = "";
            this.HeaderLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel7
            // 
            this.HeaderLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel7.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel7.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel7.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel7.LocationFloat = new DevExpress.Utils.PointFloat(128.8148F, 112.4569F);
            this.HeaderLabel7.Name = "HeaderLabel7";
            this.HeaderLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel7.SizeF = new System.Drawing.SizeF(22.96725F, 50F);
            this.HeaderLabel7.StyleName = "BlueStyle";
            this.HeaderLabel7.StylePriority.UseBorderColor = false;
            this.HeaderLabel7.StylePriority.UseFont = false;
            this.HeaderLabel7.StylePriority.UsePadding = false;
            this.HeaderLabel7.StylePriority.UseTextAlignment = false;
            this.HeaderLabel7.Text = "";
            this.HeaderLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel8
            // 
            this.HeaderLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel8.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel8.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel8.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel8.LocationFloat = new DevExpress.Utils.PointFloat(151.7821F, 137.4569F);
            this.HeaderLabel8.Name = "HeaderLabel8";
            this.HeaderLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel8.SizeF = new System.Drawing.SizeF(70.78809F, 25F);
            this.HeaderLabel8.StyleName = "BlueStyle";
            this.HeaderLabel8.StylePriority.UseBorderColor = false;
            this.HeaderLabel8.StylePriority.UseFont = false;
            this.HeaderLabel8.StylePriority.UsePadding = false;
            this.HeaderLabel8.StylePriority.UseTextAlignment = false;
            this.HeaderLabel8.Text = "";
            this.HeaderLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel9
            // 
            this.HeaderLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel9.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel9.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel9.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel9.LocationFloat = new DevExpress.Utils.PointFloat(222.5702F, 137.4569F);
            this.HeaderLabel9.Name = "HeaderLabel9";
            this.HeaderLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel9.SizeF = new System.Drawing.SizeF(70.68602F, 25F);
            this.HeaderLabel9.StyleName = "BlueStyle";
            this.HeaderLabel9.StylePriority.UseBorderColor = false;
            this.HeaderLabel9.StylePriority.UseFont = false;
            this.HeaderLabel9.StylePriority.UsePadding = false;
            this.HeaderLabel9.StylePriority.UseTextAlignment = false;
            this.HeaderLabel9.Text = "";
            this.HeaderLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel10
            // 
            this.HeaderLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel10.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel10.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel10.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel10.LocationFloat = new DevExpress.Utils.PointFloat(293.2563F, 137.4569F);
            this.HeaderLabel10.Name = "HeaderLabel10";
            this.HeaderLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel10.SizeF = new System.Drawing.SizeF(78.25446F, 25.00002F);
            this.HeaderLabel10.StyleName = "BlueStyle";
            this.HeaderLabel10.StylePriority.UseBorderColor = false;
            this.HeaderLabel10.StylePriority.UseFont = false;
            this.HeaderLabel10.StylePriority.UsePadding = false;
            this.HeaderLabel10.StylePriority.UseTextAlignment = false;
            this.HeaderLabel10.Text = "";
            this.HeaderLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel11
            // 
            this.HeaderLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel11.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel11.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel11.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel11.LocationFloat = new DevExpress.Utils.PointFloat(371.5107F, 137.4569F);
            this.HeaderLabel11.Name = "HeaderLabel11";
            this.HeaderLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel11.SizeF = new System.Drawing.SizeF(79.65506F, 25F);
            this.HeaderLabel11.StyleName = "BlueStyle";
            this.HeaderLabel11.StylePriority.UseBorderColor = false;
            this.HeaderLabel11.StylePriority.UseFont = false;
            this.HeaderLabel11.StylePriority.UsePadding = false;
            this.HeaderLabel11.StylePriority.UseTextAlignment = false;
            this.HeaderLabel11.Text = "";
            this.HeaderLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel12
            // 
            this.HeaderLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel12.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel12.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel12.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel12.LocationFloat = new DevExpress.Utils.PointFloat(451.1657F, 137.4569F);
            this.HeaderLabel12.Name = "HeaderLabel12";
            this.HeaderLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel12.SizeF = new System.Drawing.SizeF(76.47076F, 25.00002F);
            this.HeaderLabel12.StyleName = "BlueStyle";
            this.HeaderLabel12.StylePriority.UseBorderColor = false;
            this.HeaderLabel12.StylePriority.UseBorders = false;
            this.HeaderLabel12.StylePriority.UseFont = false;
            this.HeaderLabel12.StylePriority.UsePadding = false;
            this.HeaderLabel12.StylePriority.UseTextAlignment = false;
            this.HeaderLabel12.Text = "";
            this.HeaderLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel13
            // 
            this.HeaderLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel13.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel13.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel13.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel13.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel13.LocationFloat = new DevExpress.Utils.PointFloat(527.6365F, 137.4569F);
            this.HeaderLabel13.Name = "HeaderLabel13";
            this.HeaderLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel13.SizeF = new System.Drawing.SizeF(74.91345F, 25F);
            this.HeaderLabel13.StyleName = "BlueStyle";
            this.HeaderLabel13.StylePriority.UseBorderColor = false;
            this.HeaderLabel13.StylePriority.UseBorders = false;
            this.HeaderLabel13.StylePriority.UseFont = false;
            this.HeaderLabel13.StylePriority.UsePadding = false;
            this.HeaderLabel13.StylePriority.UseTextAlignment = false;
            this.HeaderLabel13.Text = "";
            this.HeaderLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel14
            // 
            this.HeaderLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel14.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel14.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel14.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel14.LocationFloat = new DevExpress.Utils.PointFloat(602.5499F, 137.4569F);
            this.HeaderLabel14.Multiline = true;
            this.HeaderLabel14.Name = "HeaderLabel14";
            this.HeaderLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel14.SizeF = new System.Drawing.SizeF(75.33386F, 25.00002F);
            this.HeaderLabel14.StyleName = "BlueStyle";
            this.HeaderLabel14.StylePriority.UseBorderColor = false;
            this.HeaderLabel14.StylePriority.UseBorders = false;
            this.HeaderLabel14.StylePriority.UseFont = false;
            this.HeaderLabel14.StylePriority.UsePadding = false;
            this.HeaderLabel14.StylePriority.UseTextAlignment = false;
            this.HeaderLabel14.Text = "";
            this.HeaderLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel15
            // 
            this.HeaderLabel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel15.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel15.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderLabel15.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel15.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel15.LocationFloat = new DevExpress.Utils.PointFloat(677.8837F, 137.4569F);
            this.HeaderLabel15.Name = "HeaderLabel15";
            this.HeaderLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel15.SizeF = new System.Drawing.SizeF(73.32086F, 25.00002F);
            this.HeaderLabel15.StyleName = "BlueStyle";
            this.HeaderLabel15.StylePriority.UseBorderColor = false;
            this.HeaderLabel15.StylePriority.UseBorders = false;
            this.HeaderLabel15.StylePriority.UseFont = false;
            this.HeaderLabel15.StylePriority.UsePadding = false;
            this.HeaderLabel15.StylePriority.UseTextAlignment = false;
            this.HeaderLabel15.Text = "";
            this.HeaderLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderLabel16
            // 
            this.HeaderLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderLabel16.BorderColor = System.Drawing.Color.Black;
            this.HeaderLabel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderLabel16.Font = new DevExpress.Drawing.DXFont("", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.HeaderLabel16.ForeColor = System.Drawing.Color.Black;
            this.HeaderLabel16.LocationFloat = new DevExpress.Utils.PointFloat(751.2047F, 137.4569F);
            this.HeaderLabel16.Name = "HeaderLabel16";
            this.HeaderLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderLabel16.SizeF = new System.Drawing.SizeF(57.79541F, 25.00002F);
            this.HeaderLabel16.StyleName = "BlueStyle";
            this.HeaderLabel16.StylePriority.UseBorderColor = false;
            this.HeaderLabel16.StylePriority.UseBorders = false;
            this.HeaderLabel16.StylePriority.UseFont = false;
            this.HeaderLabel16.StylePriority.UsePadding = false;
            this.HeaderLabel16.StylePriority.UseTextAlignment = false;
            this.HeaderLabel16.Text = "";
            this.HeaderLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 13.24035F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Parameter1
            // 
            this.Parameter1.Name = "Parameter1";
            this.Parameter1.Visible = false;
            // 
            // Parameter2
            // 
            this.Parameter2.Name = "Parameter2";
            this.Parameter2.Visible = false;
            // 
            // Parameter3
            // 
            this.Parameter3.Name = "Parameter3";
            this.Parameter3.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TotalTable });
            this.GroupFooter1.HeightF = 20F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // TotalTable
            // 
            this.TotalTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.TotalTable.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.TotalTable.Name = "TotalTable";
            this.TotalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.TotalRow });
            this.TotalTable.SizeF = new System.Drawing.SizeF(809F, 18F);
            this.TotalTable.StylePriority.UseBackColor = false;
            this.TotalTable.StylePriority.UseFont = false;
            // 
            // TotalRow
            // 
            this.TotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.TotalCaptionCell, this.TotalCell1, this.TotalCell2, this.TotalCell3, this.TotalCell4, this.TotalCell5, this.TotalCell6, this.TotalCell7, this.TotalCell8, this.TotalCell9 });
            this.TotalRow.Name = "TotalRow";
            this.TotalRow.Weight = 1D;
            // 
            // TotalCaptionCell
            // 
            this.TotalCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalCaptionCell.Name = "TotalCaptionCell";
            this.TotalCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.TotalCaptionCell.StyleName = "OrangeStyle";
            this.TotalCaptionCell.StylePriority.UseBorders = false;
            this.TotalCaptionCell.StylePriority.UsePadding = false;
            this.TotalCaptionCell.StylePriority.UseTextAlignment = false;
            this.TotalCaptionCell.Text = "";
            this.TotalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalCaptionCell.Weight = 0.9006978183161423D;
            // 
            // TotalCell1
            // 
            this.TotalCell1.BorderColor = System.Drawing.Color.Black;
            this.TotalCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell1.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell1.ForeColor = System.Drawing.Color.Black;
            this.TotalCell1.Name = "TotalCell1";
            this.TotalCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell1.StyleName = "OrangeStyle";
            this.TotalCell1.StylePriority.UseBorderColor = false;
            this.TotalCell1.StylePriority.UseBorders = false;
            this.TotalCell1.StylePriority.UseFont = false;
            this.TotalCell1.StylePriority.UsePadding = false;
            this.TotalCell1.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell1.Summary = xrSummary2;
            this.TotalCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell1.TextFormatString = "";
            this.TotalCell1.Weight = 0.42725882212801103D;
            this.TotalCell1.WordWrap = false;
            // 
            // TotalCell2
            // 
            this.TotalCell2.BorderColor = System.Drawing.Color.Black;
            this.TotalCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell2.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell2.ForeColor = System.Drawing.Color.Black;
            this.TotalCell2.Name = "TotalCell2";
            this.TotalCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell2.StyleName = "OrangeStyle";
            this.TotalCell2.StylePriority.UseBorderColor = false;
            this.TotalCell2.StylePriority.UseBorders = false;
            this.TotalCell2.StylePriority.UseFont = false;
            this.TotalCell2.StylePriority.UsePadding = false;
            this.TotalCell2.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell2.Summary = xrSummary3;
            this.TotalCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell2.TextFormatString = "";
            this.TotalCell2.Weight = 0.42132469419144947D;
            this.TotalCell2.WordWrap = false;
            // 
            // TotalCell3
            // 
            this.TotalCell3.BorderColor = System.Drawing.Color.Black;
            this.TotalCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell3.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell3.ForeColor = System.Drawing.Color.Black;
            this.TotalCell3.Name = "TotalCell3";
            this.TotalCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell3.StyleName = "OrangeStyle";
            this.TotalCell3.StylePriority.UseBorderColor = false;
            this.TotalCell3.StylePriority.UseBorders = false;
            this.TotalCell3.StylePriority.UseFont = false;
            this.TotalCell3.StylePriority.UsePadding = false;
            this.TotalCell3.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell3.Summary = xrSummary4;
            this.TotalCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell3.TextFormatString = "";
            this.TotalCell3.Weight = 0.4628637574698893D;
            this.TotalCell3.WordWrap = false;
            // 
            // TotalCell4
            // 
            this.TotalCell4.BorderColor = System.Drawing.Color.Black;
            this.TotalCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell4.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell4.ForeColor = System.Drawing.Color.Black;
            this.TotalCell4.Name = "TotalCell4";
            this.TotalCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell4.StyleName = "OrangeStyle";
            this.TotalCell4.StylePriority.UseBorderColor = false;
            this.TotalCell4.StylePriority.UseBorders = false;
            this.TotalCell4.StylePriority.UseFont = false;
            this.TotalCell4.StylePriority.UsePadding = false;
            this.TotalCell4.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell4.Summary = xrSummary5;
            this.TotalCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell4.TextFormatString = "";
            this.TotalCell4.Weight = 0.47473205581619105D;
            this.TotalCell4.WordWrap = false;
            // 
            // TotalCell5
            // 
            this.TotalCell5.BorderColor = System.Drawing.Color.Black;
            this.TotalCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell5.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell5.ForeColor = System.Drawing.Color.Black;
            this.TotalCell5.Name = "TotalCell5";
            this.TotalCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell5.StyleName = "OrangeStyle";
            this.TotalCell5.StylePriority.UseBorderColor = false;
            this.TotalCell5.StylePriority.UseBorders = false;
            this.TotalCell5.StylePriority.UseFont = false;
            this.TotalCell5.StylePriority.UsePadding = false;
            this.TotalCell5.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell5.Summary = xrSummary6;
            this.TotalCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell5.TextFormatString = "";
            this.TotalCell5.Weight = 0.45099541857449D;
            this.TotalCell5.WordWrap = false;
            // 
            // TotalCell6
            // 
            this.TotalCell6.BorderColor = System.Drawing.Color.Black;
            this.TotalCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell6.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell6.ForeColor = System.Drawing.Color.Black;
            this.TotalCell6.Name = "TotalCell6";
            this.TotalCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell6.StyleName = "OrangeStyle";
            this.TotalCell6.StylePriority.UseBorderColor = false;
            this.TotalCell6.StylePriority.UseBorders = false;
            this.TotalCell6.StylePriority.UseFont = false;
            this.TotalCell6.StylePriority.UsePadding = false;
            this.TotalCell6.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell6.Summary = xrSummary7;
            this.TotalCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell6.TextFormatString = "";
            this.TotalCell6.Weight = 0.4377500214876013D;
            this.TotalCell6.WordWrap = false;
            // 
            // TotalCell7
            // 
            this.TotalCell7.BorderColor = System.Drawing.Color.Black;
            this.TotalCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell7.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell7.ForeColor = System.Drawing.Color.Black;
            this.TotalCell7.Name = "TotalCell7";
            this.TotalCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell7.StyleName = "OrangeStyle";
            this.TotalCell7.StylePriority.UseBorderColor = false;
            this.TotalCell7.StylePriority.UseBorders = false;
            this.TotalCell7.StylePriority.UseFont = false;
            this.TotalCell7.StylePriority.UsePadding = false;
            this.TotalCell7.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell7.Summary = xrSummary8;
            this.TotalCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell7.Weight = 0.44704218337397206D;
            this.TotalCell7.WordWrap = false;
            // 
            // TotalCell8
            // 
            this.TotalCell8.BorderColor = System.Drawing.Color.Black;
            this.TotalCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell8.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell8.ForeColor = System.Drawing.Color.Black;
            this.TotalCell8.Name = "TotalCell8";
            this.TotalCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell8.StyleName = "OrangeStyle";
            this.TotalCell8.StylePriority.UseBorderColor = false;
            this.TotalCell8.StylePriority.UseBorders = false;
            this.TotalCell8.StylePriority.UseFont = false;
            this.TotalCell8.StylePriority.UsePadding = false;
            this.TotalCell8.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell8.Summary = xrSummary9;
            this.TotalCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell8.Weight = 0.435097462721465D;
            this.TotalCell8.WordWrap = false;
            // 
            // TotalCell9
            // 
            this.TotalCell9.BorderColor = System.Drawing.Color.Black;
            this.TotalCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.TotalCell9.Font = new DevExpress.Drawing.DXFont("", 6F);
            this.TotalCell9.ForeColor = System.Drawing.Color.Black;
            this.TotalCell9.Name = "TotalCell9";
            this.TotalCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TotalCell9.StyleName = "OrangeStyle";
            this.TotalCell9.StylePriority.UseBorderColor = false;
            this.TotalCell9.StylePriority.UseBorders = false;
            this.TotalCell9.StylePriority.UseFont = false;
            this.TotalCell9.StylePriority.UsePadding = false;
            this.TotalCell9.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalCell9.Summary = xrSummary10;
            this.TotalCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalCell9.Weight = 0.3429655059954389D;
            this.TotalCell9.WordWrap = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.GroupLine, this.GroupTable });
            this.GroupHeader1.HeightF = 20.25519F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // GroupTable
            // 
            this.GroupTable.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.GroupTable.ForeColor = System.Drawing.Color.DarkOrange;
            this.GroupTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.GroupTable.Name = "GroupTable";
            this.GroupTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.GroupRow });
            this.GroupTable.SizeF = new System.Drawing.SizeF(808.9999F, 18.25519F);
            this.GroupTable.StylePriority.UseFont = false;
            this.GroupTable.StylePriority.UseForeColor = false;
            this.GroupTable.StylePriority.UseTextAlignment = false;
            this.GroupTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupRow
            // 
            this.GroupRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.GroupCaptionCell, this.GroupValueCell });
            this.GroupRow.Name = "GroupRow";
            this.GroupRow.Weight = 1D;
            // 
            // GroupCaptionCell
            // 
            this.GroupCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.GroupCaptionCell.Font = new DevExpress.Drawing.DXFont("", 9.25F);
            this.GroupCaptionCell.ForeColor = System.Drawing.Color.DarkOrange;
            this.GroupCaptionCell.Name = "GroupCaptionCell";
            this.GroupCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GroupCaptionCell.StyleName = "GroupCaptionStyle";
            this.GroupCaptionCell.StylePriority.UseBorderColor = false;
            this.GroupCaptionCell.StylePriority.UseFont = false;
            this.GroupCaptionCell.Text = "";
            this.GroupCaptionCell.Weight = 0.05132354543081369D;
            // 
            // GroupValueCell
            // 
            this.GroupValueCell.BorderColor = System.Drawing.Color.Black;
            this.GroupValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.GroupValueCell.Font = new DevExpress.Drawing.DXFont("", 9.25F);
            this.GroupValueCell.ForeColor = System.Drawing.Color.DarkOrange;
            this.GroupValueCell.Name = "GroupValueCell";
            this.GroupValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GroupValueCell.StyleName = "GroupValueStyle";
            this.GroupValueCell.StylePriority.UseBorderColor = false;
            this.GroupValueCell.StylePriority.UseFont = false;
            this.GroupValueCell.Weight = 0.43229096383083526D;
            // 
            // Parameter4
            // 
            this.Parameter4.Name = "Parameter4";
            this.Parameter4.Visible = false;
            // 
            // EntireExchange
            // 
            this.EntireExchange.Name = "EntireExchange";
            this.EntireExchange.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.TitleStyle.Name = "TitleStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.White;
            this.CaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // ValueStyle
            // 
            this.ValueStyle.BackColor = System.Drawing.Color.White;
            this.ValueStyle.ForeColor = System.Drawing.Color.Black;
            this.ValueStyle.Name = "ValueStyle";
            // 
            // GroupCaptionStyle
            // 
            this.GroupCaptionStyle.BackColor = System.Drawing.Color.White;
            this.GroupCaptionStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.GroupCaptionStyle.Name = "GroupCaptionStyle";
            // 
            // GroupValueStyle
            // 
            this.GroupValueStyle.BackColor = System.Drawing.Color.White;
            this.GroupValueStyle.ForeColor = System.Drawing.Color.Black;
            this.GroupValueStyle.Name = "GroupValueStyle";
            // 
            // OrangeStyle
            // 
            this.OrangeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.OrangeStyle.ForeColor = System.Drawing.Color.Black;
            this.OrangeStyle.Name = "OrangeStyle";
            // 
            // BlueStyle
            // 
            this.BlueStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BlueStyle.ForeColor = System.Drawing.Color.Black;
            this.BlueStyle.Name = "BlueStyle";
            // 
            // AccentStyle
            // 
            this.AccentStyle.BackColor = System.Drawing.Color.Orange;
            this.AccentStyle.ForeColor = System.Drawing.Color.White;
            this.AccentStyle.Name = "AccentStyle";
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
            // GroupLine
            // 
            this.GroupLine.LocationFloat = new DevExpress.Utils.PointFloat(0.1501492F, 18.25519F);
            this.GroupLine.Name = "GroupLine";
            this.GroupLine.SizeF = new System.Drawing.SizeF(808.8499F, 2F);
            // 
            // CashSegmentRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupFooter1, this.GroupHeader1 });
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 8F, 162F, 13F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.Parameter1, this.HeadingParameter, this.Parameter2, this.Parameter3, this.SubTitleParameter, this.Parameter4, this.StartDate, this.EndDate, this.EntireExchange });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.TitleStyle, this.CaptionStyle, this.ValueStyle, this.GroupCaptionStyle, this.GroupValueStyle, this.OrangeStyle, this.BlueStyle, this.AccentStyle, this.EvenStyle, this.OddStyle });
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
