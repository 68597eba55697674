/*
 * Lays out a DevExpress report: header tables, data-bound detail rows, and a footer repeated on
 * every page.
 */
namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class ActualTransferRPT : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Builds all bands, styles and hidden parameters, then registers them on the report.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary d = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary e = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.MergedTable1768338429 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow2107799175 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedRow1281795466 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FormattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow1900693495 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.interact_view_main = new DevExpress.XtraReports.Parameters.Parameter();
            this.T_Label21 = new DevExpress.XtraReports.UI.XRLabel();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.MergedTable2144756857 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow999234444 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedTable679393269 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow1396574370 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedRow596561181 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedRow940337775 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedRow944555103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.interact_view_target = new DevExpress.XtraReports.Parameters.Parameter();
            this.MergedCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.table5 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow1024956598 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.table3 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.table4 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow557108243 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dc_item_value = new DevExpress.XtraReports.Parameters.Parameter();
            this.table8 = new DevExpress.XtraReports.UI.XRTable();
            this.MergedRow1502609439 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MergedCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MergedCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.reportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.logo_res = new DevExpress.XtraReports.UI.XRPictureBox();
            this.label_report_info_def = new DevExpress.XtraReports.UI.XRLabel();
            this.rp_title = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.reportDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.reportCount = new DevExpress.XtraReports.UI.XRLabel();
            this.reportUser = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPower = new DevExpress.XtraReports.UI.XRLabel();
            this.FormattingRule3 = new DevExpress.XtraReports.UI.FormattingRule();
            this.label_report_date_time = new DevExpress.XtraReports.UI.XRLabel();
            this.time_period = new DevExpress.XtraReports.Parameters.Parameter();
            this.tx_date = new DevExpress.XtraReports.Parameters.Parameter();
            this.max_num = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.magic_sql = new DevExpress.XtraReports.Parameters.Parameter();
            this.area_id = new DevExpress.XtraReports.Parameters.Parameter();
            this.time_type = new DevExpress.XtraReports.Parameters.Parameter();
            this.Style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CaptionStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.RowEvenStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeadingStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeadingStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TotalCellStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SummaryHeadingStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable1768338429)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable2144756857)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable679393269)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.MergedTable1768338429});
            this.Detail.HeightF = 38.78846F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // MergedTable1768338429
            // 
            this.MergedTable1768338429.EvenStyleName = "TotalCellStyle1";
            this.MergedTable1768338429.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedTable1768338429.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.MergedTable1768338429.Name = "MergedTable1768338429";
            this.MergedTable1768338429.OddStyleName = "SummaryHeadingStyle1";
            this.MergedTable1768338429.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow2107799175,
            this.MergedRow1281795466});
            this.MergedTable1768338429.SizeF = new System.Drawing.SizeF(797F, 38.78846F);
            this.MergedTable1768338429.StylePriority.UseFont = false;
            // 
            // MergedRow2107799175
            // 
            this.MergedRow2107799175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell0,
            this.MergedCell1,
            this.MergedCell2,
            this.MergedCell3,
            this.MergedCell4,
            this.MergedCell5,
            this.MergedCell6,
            this.MergedCell7,
            this.MergedCell8,
            this.MergedCell9});
            this.MergedRow2107799175.Name = "MergedRow2107799175";
            this.MergedRow2107799175.Weight = 1;
            this.MergedRow2107799175.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Table_Row_BeforePrint);
            // 
            // MergedCell0
            // 
            this.MergedCell0.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell0.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedCell0.Name = "MergedCell0";
            this.MergedCell0.StylePriority.UseBorders = false;
            this.MergedCell0.StylePriority.UseFont = false;
            this.MergedCell0.StylePriority.UseTextAlignment = false;
            d.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            d.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.MergedCell0.Summary = d;
            this.MergedCell0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.MergedCell0.Weight = 0.15386558447870048;
            // 
            // MergedCell1
            // 
            this.MergedCell1.Name = "MergedCell1";
            this.MergedCell1.Weight = 0.0076846216759779463;
            // 
            // MergedCell2
            // 
            this.MergedCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "company_name_short")});
            this.MergedCell2.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedCell2.Name = "MergedCell2";
            this.MergedCell2.StylePriority.UseBorders = false;
            this.MergedCell2.StylePriority.UseFont = false;
            this.MergedCell2.StylePriority.UseTextAlignment = false;
            this.MergedCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell2.Weight = 0.38538461127087312;
            // 
            // MergedCell3
            // 
            this.MergedCell3.Name = "MergedCell3";
            this.MergedCell3.Weight = 0.0076846216759779464;
            // 
            // MergedCell4
            // 
            this.MergedCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "company_name_long")});
            this.MergedCell4.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedCell4.Name = "MergedCell4";
            this.MergedCell4.StylePriority.UseBorders = false;
            this.MergedCell4.StylePriority.UseFont = false;
            this.MergedCell4.StylePriority.UseTextAlignment = false;
            this.MergedCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell4.Weight = 0.8174577825581004;
            // 
            // MergedCell5
            // 
            this.MergedCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MergedCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "\'数据日期：\'+Data_DateTime")});
            this.MergedCell5.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedCell5.Name = "MergedCell5";
            this.MergedCell5.StylePriority.UseBorders = false;
            this.MergedCell5.StylePriority.UseFont = false;
            this.MergedCell5.StylePriority.UseTextAlignment = false;
            this.MergedCell5.Text = "数据日期：";
            this.MergedCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.MergedCell5.Weight = 0.43398898887304427;
            // 
            // MergedCell6
            // 
            this.MergedCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell6.Name = "MergedCell6";
            this.MergedCell6.StylePriority.UseBorders = false;
            this.MergedCell6.Weight = 0.019537003377269387;
            // 
            // MergedCell7
            // 
            this.MergedCell7.Name = "MergedCell7";
            this.MergedCell7.Weight = 0.019211553751856403;
            // 
            // MergedCell8
            // 
            this.MergedCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "use_min+\'至\'+use_max")});
            this.MergedCell8.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell8.Name = "MergedCell8";
            this.MergedCell8.StylePriority.UseBorders = false;
            this.MergedCell8.StylePriority.UseFont = false;
            this.MergedCell8.StylePriority.UseTextAlignment = false;
            this.MergedCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell8.Weight = 0.9972145490478646;
            // 
            // MergedCell9
            // 
            this.MergedCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "\'统计单位：\'+Unit_name")});
            this.MergedCell9.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F);
            this.MergedCell9.Name = "MergedCell9";
            this.MergedCell9.StylePriority.UseFont = false;
            this.MergedCell9.StylePriority.UseTextAlignment = false;
            this.MergedCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.MergedCell9.Weight = 0.2202923047820476;
            // 
            // MergedRow1281795466
            // 
            this.MergedRow1281795466.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell10});
            this.MergedRow1281795466.Name = "MergedRow1281795466";
            this.MergedRow1281795466.Visible = false;
            this.MergedRow1281795466.Weight = 1;
            this.MergedRow1281795466.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.autoLoadTableBa1_BeforePrint);
            // 
            // MergedCell10
            // 
            this.MergedCell10.Name = "MergedCell10";
            this.MergedCell10.Weight = 3.062321621491711;
            // 
            // FormattingRule1
            // 
            this.FormattingRule1.Name = "FormattingRule1";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1,
            this.T_Label21,
            this.label1,
            this.MergedTable2144756857,
            this.MergedTable679393269,
            this.table5,
            this.table3,
            this.table4,
            this.table8,
            this.line1,
            this.reportTitle,
            this.logo_res,
            this.label_report_info_def});
            this.PageHeader.HeightF = 301.2966F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader_Ref_LM_BeforePrint);
            // 
            // table1
            // 
            this.table1.Font = new DevExpress.Drawing.DXFont("微软雅黑", 8F);
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(306F, 132.6718F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow1900693495});
            this.table1.SizeF = new System.Drawing.SizeF(499.0001F, 19.25519F);
            this.table1.StylePriority.UseFont = false;
            this.table1.StylePriority.UseTextAlignment = false;
            this.table1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow1900693495
            // 
            this.MergedRow1900693495.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell11,
            this.MergedCell12,
            this.MergedCell13});
            this.MergedRow1900693495.Name = "MergedRow1900693495";
            this.MergedRow1900693495.Weight = 1;
            // 
            // MergedCell11
            // 
            this.MergedCell11.BorderColor = System.Drawing.Color.Black;
            this.MergedCell11.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell11.ForeColor = System.Drawing.Color.Black;
            this.MergedCell11.Multiline = true;
            this.MergedCell11.Name = "MergedCell11";
            this.MergedCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell11.StyleName = "EvenStyle1";
            this.MergedCell11.StylePriority.UseBorderColor = false;
            this.MergedCell11.StylePriority.UseFont = false;
            this.MergedCell11.Text = "Data_DateTime";
            this.MergedCell11.Weight = 0.10653939511976446;
            // 
            // MergedCell12
            // 
            this.MergedCell12.Name = "MergedCell12";
            this.MergedCell12.StylePriority.UseTextAlignment = false;
            this.MergedCell12.Text = "~";
            this.MergedCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell12.Weight = 0.005635080549420748;
            // 
            // MergedCell13
            // 
            this.MergedCell13.BorderColor = System.Drawing.Color.Black;
            this.MergedCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.interact_view_main, "Text", "")});
            this.MergedCell13.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell13.ForeColor = System.Drawing.Color.Black;
            this.MergedCell13.Name = "MergedCell13";
            this.MergedCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell13.StyleName = "OddStyle1";
            this.MergedCell13.StylePriority.UseBorderColor = false;
            this.MergedCell13.StylePriority.UseFont = false;
            this.MergedCell13.Weight = 0.2895263154878112;
            // 
            // interact_view_main
            // 
            this.interact_view_main.Name = "interact_view_main";
            this.interact_view_main.Visible = false;
            // 
            // T_Label21
            // 
            this.T_Label21.BorderColor = System.Drawing.Color.Black;
            this.T_Label21.Font = new DevExpress.Drawing.DXFont("宋体", 9.75F);
            this.T_Label21.ForeColor = System.Drawing.Color.Black;
            this.T_Label21.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 64.79661F);
            this.T_Label21.Multiline = true;
            this.T_Label21.Name = "T_Label21";
            this.T_Label21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.T_Label21.SizeF = new System.Drawing.SizeF(680.0751F, 21.53673F);
            this.T_Label21.StyleName = "Style1";
            this.T_Label21.StylePriority.UseBorderColor = false;
            this.T_Label21.StylePriority.UseFont = false;
            this.T_Label21.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.T_Label21_BeforePrint);
            // 
            // label1
            // 
            this.label1.BorderColor = System.Drawing.Color.Black;
            this.label1.Font = new DevExpress.Drawing.DXFont("宋体", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(8f, 42.33335f);
            this.label1.Multiline = true;
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label1.SizeF = new System.Drawing.SizeF(680.0751F, 22.46327F);
            this.label1.StyleName = "Style1";
            this.label1.StylePriority.UseBorderColor = false;
            this.label1.StylePriority.UseFont = false;
            this.label1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.label1_BeforePrint);
            // 
            // MergedTable2144756857
            // 
            this.MergedTable2144756857.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedTable2144756857.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedTable2144756857.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 276.3641F);
            this.MergedTable2144756857.Name = "MergedTable2144756857";
            this.MergedTable2144756857.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow999234444});
            this.MergedTable2144756857.SizeF = new System.Drawing.SizeF(797F, 24.93249F);
            this.MergedTable2144756857.StyleName = "GroupStyle1";
            this.MergedTable2144756857.StylePriority.UseBackColor = false;
            this.MergedTable2144756857.StylePriority.UseBorders = false;
            this.MergedTable2144756857.StylePriority.UseFont = false;
            this.MergedTable2144756857.StylePriority.UseTextAlignment = false;
            this.MergedTable2144756857.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // MergedRow999234444
            // 
            this.MergedRow999234444.BackColor = System.Drawing.Color.DarkOrange;
            this.MergedRow999234444.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell14,
            this.MergedCell15,
            this.MergedCell16,
            this.MergedCell17,
            this.MergedCell18,
            this.MergedCell19});
            this.MergedRow999234444.Name = "MergedRow999234444";
            this.MergedRow999234444.StylePriority.UseBackColor = false;
            this.MergedRow999234444.StylePriority.UseBorderColor = false;
            this.MergedRow999234444.Weight = 0.80769245937733994;
            // 
            // MergedCell14
            // 
            this.MergedCell14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell14.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell14.ForeColor = System.Drawing.Color.White;
            this.MergedCell14.Name = "MergedCell14";
            this.MergedCell14.StyleName = "GroupStyle1";
            this.MergedCell14.StylePriority.UseBorders = false;
            this.MergedCell14.StylePriority.UseFont = false;
            this.MergedCell14.StylePriority.UseTextAlignment = false;
            this.MergedCell14.Text = "日期";
            this.MergedCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.MergedCell14.Weight = 0.16166854982220072;
            // 
            // MergedCell15
            // 
            this.MergedCell15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell15.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell15.ForeColor = System.Drawing.Color.White;
            this.MergedCell15.Name = "MergedCell15";
            this.MergedCell15.StyleName = "GroupStyle1";
            this.MergedCell15.StylePriority.UseBorders = false;
            this.MergedCell15.StylePriority.UseFont = false;
            this.MergedCell15.StylePriority.UseTextAlignment = false;
            this.MergedCell15.Text = "";
            this.MergedCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.MergedCell15.Weight = 0.3933568923475867;
            // 
            // MergedCell16
            // 
            this.MergedCell16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell16.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell16.ForeColor = System.Drawing.Color.White;
            this.MergedCell16.Name = "MergedCell16";
            this.MergedCell16.StyleName = "GroupStyle1";
            this.MergedCell16.StylePriority.UseBorders = false;
            this.MergedCell16.StylePriority.UseFont = false;
            this.MergedCell16.StylePriority.UseTextAlignment = false;
            this.MergedCell16.Text = "";
            this.MergedCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.MergedCell16.Weight = 0.81805699781862541;
            // 
            // MergedCell17
            // 
            this.MergedCell17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell17.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell17.ForeColor = System.Drawing.Color.White;
            this.MergedCell17.Name = "MergedCell17";
            this.MergedCell17.StyleName = "GroupStyle1";
            this.MergedCell17.StylePriority.UseBorders = false;
            this.MergedCell17.StylePriority.UseFont = false;
            this.MergedCell17.Text = "周开始日期";
            this.MergedCell17.Weight = 0.44616793233767504;
            // 
            // MergedCell18
            // 
            this.MergedCell18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell18.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.MergedCell18.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell18.ForeColor = System.Drawing.Color.White;
            this.MergedCell18.Name = "MergedCell18";
            this.MergedCell18.StyleName = "GroupStyle1";
            this.MergedCell18.StylePriority.UseBorders = false;
            this.MergedCell18.StylePriority.UseFont = false;
            this.MergedCell18.Text = "均值";
            this.MergedCell18.Weight = 1.0248612510531943;
            // 
            // MergedCell19
            // 
            this.MergedCell19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.MergedCell19.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell19.ForeColor = System.Drawing.Color.White;
            this.MergedCell19.Name = "MergedCell19";
            this.MergedCell19.StyleName = "GroupStyle1";
            this.MergedCell19.StylePriority.UseFont = false;
            this.MergedCell19.Text = "备注";
            this.MergedCell19.Weight = 0.22045385830635712;
            // 
            // MergedTable679393269
            // 
            this.MergedTable679393269.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedTable679393269.LocationFloat = new DevExpress.Utils.PointFloat(8F, 190.4374F);
            this.MergedTable679393269.Name = "MergedTable679393269";
            this.MergedTable679393269.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow1396574370,
            this.MergedRow596561181,
            this.MergedRow940337775,
            this.MergedRow944555103});
            this.MergedTable679393269.SizeF = new System.Drawing.SizeF(757.242F, 77.02076F);
            this.MergedTable679393269.StylePriority.UseFont = false;
            this.MergedTable679393269.StylePriority.UseTextAlignment = false;
            this.MergedTable679393269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow1396574370
            // 
            this.MergedRow1396574370.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell20,
            this.MergedCell21,
            this.MergedCell22,
            this.MergedCell23,
            this.MergedCell24,
            this.MergedCell25});
            this.MergedRow1396574370.Name = "MergedRow1396574370";
            this.MergedRow1396574370.Weight = 1;
            // 
            // MergedCell20
            // 
            this.MergedCell20.BorderColor = System.Drawing.Color.Black;
            this.MergedCell20.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell20.ForeColor = System.Drawing.Color.Black;
            this.MergedCell20.Multiline = true;
            this.MergedCell20.Name = "MergedCell20";
            this.MergedCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell20.StyleName = "EvenStyle1";
            this.MergedCell20.StylePriority.UseBorderColor = false;
            this.MergedCell20.StylePriority.UseFont = false;
            this.MergedCell20.Text = "交易类型";
            this.MergedCell20.Weight = 0.13127779203956691;
            // 
            // MergedCell21
            // 
            this.MergedCell21.Name = "MergedCell21";
            this.MergedCell21.Text = "~";
            this.MergedCell21.Weight = 0.0069435450394590438;
            // 
            // MergedCell22
            // 
            this.MergedCell22.BorderColor = System.Drawing.Color.Black;
            this.MergedCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "trade_name")});
            this.MergedCell22.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell22.ForeColor = System.Drawing.Color.Black;
            this.MergedCell22.Name = "MergedCell22";
            this.MergedCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell22.StyleName = "OddStyle1";
            this.MergedCell22.StylePriority.UseBorderColor = false;
            this.MergedCell22.StylePriority.UseFont = false;
            this.MergedCell22.Weight = 0.2310669451220166;
            // 
            // MergedCell23
            // 
            this.MergedCell23.BorderColor = System.Drawing.Color.Black;
            this.MergedCell23.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell23.ForeColor = System.Drawing.Color.Black;
            this.MergedCell23.Name = "MergedCell23";
            this.MergedCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell23.StyleName = "EvenStyle1";
            this.MergedCell23.StylePriority.UseBorderColor = false;
            this.MergedCell23.StylePriority.UseFont = false;
            this.MergedCell23.Text = "交易类型";
            this.MergedCell23.Weight = 0.1020113451196246;
            // 
            // MergedCell24
            // 
            this.MergedCell24.Name = "MergedCell24";
            this.MergedCell24.Text = "~";
            this.MergedCell24.Weight = 0.006891932365037439;
            // 
            // MergedCell25
            // 
            this.MergedCell25.BorderColor = System.Drawing.Color.Black;
            this.MergedCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "product_type_name")});
            this.MergedCell25.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell25.ForeColor = System.Drawing.Color.Black;
            this.MergedCell25.Name = "MergedCell25";
            this.MergedCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell25.StyleName = "OddStyle1";
            this.MergedCell25.StylePriority.UseBorderColor = false;
            this.MergedCell25.StylePriority.UseFont = false;
            this.MergedCell25.Weight = 0.27294329640169246;
            // 
            // MergedRow596561181
            // 
            this.MergedRow596561181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell26,
            this.MergedCell27,
            this.MergedCell28,
            this.MergedCell29,
            this.MergedCell30,
            this.MergedCell31});
            this.MergedRow596561181.Name = "MergedRow596561181";
            this.MergedRow596561181.Weight = 1;
            // 
            // MergedCell26
            // 
            this.MergedCell26.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell26.Name = "MergedCell26";
            this.MergedCell26.StyleName = "EvenStyle1";
            this.MergedCell26.StylePriority.UseFont = false;
            this.MergedCell26.Text = "客户类型";
            this.MergedCell26.Weight = 0.13013625198072626;
            // 
            // MergedCell27
            // 
            this.MergedCell27.Name = "MergedCell27";
            this.MergedCell27.Text = "~";
            this.MergedCell27.Weight = 0.006883167424635914;
            // 
            // MergedCell28
            // 
            this.MergedCell28.BorderColor = System.Drawing.Color.Black;
            this.MergedCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "customer_type_name")});
            this.MergedCell28.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell28.ForeColor = System.Drawing.Color.Black;
            this.MergedCell28.Name = "MergedCell28";
            this.MergedCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell28.StyleName = "OddStyle1";
            this.MergedCell28.StylePriority.UseBorderColor = false;
            this.MergedCell28.StylePriority.UseFont = false;
            this.MergedCell28.Weight = 0.22936178844279012;
            this.MergedCell28.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SummaryControl_BeforePrint);
            // 
            // MergedCell29
            // 
            this.MergedCell29.Name = "MergedCell29";
            this.MergedCell29.StyleName = "EvenStyle1";
            this.MergedCell29.Text = "客户类型";
            this.MergedCell29.Weight = 0.10076907075246874;
            // 
            // MergedCell30
            // 
            this.MergedCell30.Name = "MergedCell30";
            this.MergedCell30.Text = "~";
            this.MergedCell30.Weight = 0.006883167069534327;
            // 
            // MergedCell31
            // 
            this.MergedCell31.BorderColor = System.Drawing.Color.Black;
            this.MergedCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "com_respone_rate")});
            this.MergedCell31.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell31.ForeColor = System.Drawing.Color.Black;
            this.MergedCell31.Name = "MergedCell31";
            this.MergedCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell31.StyleName = "OddStyle1";
            this.MergedCell31.StylePriority.UseBorderColor = false;
            this.MergedCell31.StylePriority.UseFont = false;
            this.MergedCell31.Weight = 0.27056989035546875;
            // 
            // MergedRow940337775
            // 
            this.MergedRow940337775.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell32,
            this.MergedCell33,
            this.MergedCell34});
            this.MergedRow940337775.Name = "MergedRow940337775";
            this.MergedRow940337775.Weight = 1;
            // 
            // MergedCell32
            // 
            this.MergedCell32.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell32.Name = "MergedCell32";
            this.MergedCell32.StyleName = "EvenStyle1";
            this.MergedCell32.StylePriority.UseFont = false;
            this.MergedCell32.Text = "产品类型";
            this.MergedCell32.Weight = 0.0712354517458473;
            // 
            // MergedCell33
            // 
            this.MergedCell33.Name = "MergedCell33";
            this.MergedCell33.Text = "~";
            this.MergedCell33.Weight = 0.0037677449502908564;
            // 
            // MergedCell34
            // 
            this.MergedCell34.BorderColor = System.Drawing.Color.Black;
            this.MergedCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "product_type")});
            this.MergedCell34.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell34.ForeColor = System.Drawing.Color.Black;
            this.MergedCell34.Name = "MergedCell34";
            this.MergedCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell34.StyleName = "OddStyle1";
            this.MergedCell34.StylePriority.UseBorderColor = false;
            this.MergedCell34.StylePriority.UseFont = false;
            this.MergedCell34.Weight = 0.3325860765046303;
            // 
            // MergedRow944555103
            // 
            this.MergedRow944555103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell35,
            this.MergedCell36,
            this.MergedCell37,
            this.MergedCell38,
            this.MergedCell39,
            this.MergedCell40});
            this.MergedRow944555103.Name = "MergedRow944555103";
            this.MergedRow944555103.Weight = 1;
            // 
            // MergedCell35
            // 
            this.MergedCell35.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell35.Name = "MergedCell35";
            this.MergedCell35.StyleName = "EvenStyle1";
            this.MergedCell35.StylePriority.UseFont = false;
            this.MergedCell35.Text = "名称";
            this.MergedCell35.Weight = 0.13013623788388443;
            // 
            // MergedCell36
            // 
            this.MergedCell36.Name = "MergedCell36";
            this.MergedCell36.Text = "~";
            this.MergedCell36.Weight = 0.006883167435941622;
            // 
            // MergedCell37
            // 
            this.MergedCell37.BorderColor = System.Drawing.Color.Black;
            this.MergedCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.interact_view_target, "Text", "")});
            this.MergedCell37.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell37.ForeColor = System.Drawing.Color.Black;
            this.MergedCell37.Name = "MergedCell37";
            this.MergedCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell37.StyleName = "OddStyle1";
            this.MergedCell37.StylePriority.UseBorderColor = false;
            this.MergedCell37.StylePriority.UseFont = false;
            this.MergedCell37.Weight = 0.22936181725519247;
            // 
            // interact_view_target
            // 
            this.interact_view_target.Name = "interact_view_target";
            this.interact_view_target.Visible = false;
            // 
            // MergedCell38
            // 
            this.MergedCell38.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell38.Name = "MergedCell38";
            this.MergedCell38.StyleName = "EvenStyle1";
            this.MergedCell38.StylePriority.UseFont = false;
            this.MergedCell38.Text = "区域";
            this.MergedCell38.Weight = 0.10076906830910329;
            // 
            // MergedCell39
            // 
            this.MergedCell39.Name = "MergedCell39";
            this.MergedCell39.Text = "~";
            this.MergedCell39.Weight = 0.006883167116683717;
            // 
            // MergedCell40
            // 
            this.MergedCell40.BorderColor = System.Drawing.Color.Black;
            this.MergedCell40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.MergedCell40.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedCell40.ForeColor = System.Drawing.Color.Black;
            this.MergedCell40.Name = "MergedCell40";
            this.MergedCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell40.StylePriority.UseBorderColor = false;
            this.MergedCell40.StylePriority.UseFont = false;
            this.MergedCell40.StylePriority.UseForeColor = false;
            this.MergedCell40.Weight = 0.27056989030831935;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.629395E-05F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(252.1625F, 19.25514F);
            this.xrPageInfo1.StyleName = "OddStyle1";
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = "第{0}/{1}页";
            // 
            // table5
            // 
            this.table5.Font = new DevExpress.Drawing.DXFont("微软雅黑", 8F);
            this.table5.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 171.1822F);
            this.table5.Name = "table5";
            this.table5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow1024956598});
            this.table5.SizeF = new System.Drawing.SizeF(581.2003F, 19.25519F);
            this.table5.StylePriority.UseFont = false;
            this.table5.StylePriority.UseTextAlignment = false;
            this.table5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow1024956598
            // 
            this.MergedRow1024956598.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell41,
            this.MergedCell42,
            this.MergedCell43});
            this.MergedRow1024956598.Name = "MergedRow1024956598";
            this.MergedRow1024956598.Weight = 1;
            // 
            // MergedCell41
            // 
            this.MergedCell41.BorderColor = System.Drawing.Color.Black;
            this.MergedCell41.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedCell41.ForeColor = System.Drawing.Color.Black;
            this.MergedCell41.Multiline = true;
            this.MergedCell41.Name = "MergedCell41";
            this.MergedCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell41.StylePriority.UseBorderColor = false;
            this.MergedCell41.StylePriority.UseFont = false;
            this.MergedCell41.StylePriority.UseForeColor = false;
            this.MergedCell41.Text = "指标";
            this.MergedCell41.Weight = 0.1080823502196307;
            // 
            // MergedCell42
            // 
            this.MergedCell42.BorderColor = System.Drawing.Color.Black;
            this.MergedCell42.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedCell42.ForeColor = System.Drawing.Color.Black;
            this.MergedCell42.Name = "MergedCell42";
            this.MergedCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell42.StyleName = "OddStyle1";
            this.MergedCell42.StylePriority.UseBorderColor = false;
            this.MergedCell42.StylePriority.UseFont = false;
            this.MergedCell42.Weight = 0.19186496758602395;
            // 
            // MergedCell43
            // 
            this.MergedCell43.BorderColor = System.Drawing.Color.Black;
            this.MergedCell43.Font = new DevExpress.Drawing.DXFont("微软雅黑", 9.25F);
            this.MergedCell43.ForeColor = System.Drawing.Color.Black;
            this.MergedCell43.Name = "MergedCell43";
            this.MergedCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell43.StylePriority.UseBorderColor = false;
            this.MergedCell43.StylePriority.UseFont = false;
            this.MergedCell43.StylePriority.UseForeColor = false;
            this.MergedCell43.Text = "dc_item_name";
            this.MergedCell43.Weight = 0.16792562559449564;
            // 
            // table3
            // 
            this.table3.Font = new DevExpress.Drawing.DXFont("微软雅黑", 8F);
            this.table3.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 151.927F);
            this.table3.Name = "table3";
            this.table3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow3});
            this.table3.SizeF = new System.Drawing.SizeF(481.9001F, 19.25519F);
            this.table3.StylePriority.UseFont = false;
            this.table3.StylePriority.UseTextAlignment = false;
            this.table3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow3
            // 
            this.MergedRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell53,
            this.MergedCell54,
            this.MergedCell55,
            this.MergedCell56,
            this.MergedCell57});
            this.MergedRow3.Name = "MergedRow3";
            this.MergedRow3.Weight = 1;
            // 
            // MergedCell53
            // 
            this.MergedCell53.BorderColor = System.Drawing.Color.Black;
            this.MergedCell53.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell53.ForeColor = System.Drawing.Color.Black;
            this.MergedCell53.Multiline = true;
            this.MergedCell53.Name = "MergedCell53";
            this.MergedCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell53.StyleName = "EvenStyle1";
            this.MergedCell53.StylePriority.UseBorderColor = false;
            this.MergedCell53.StylePriority.UseFont = false;
            this.MergedCell53.Text = "";
            this.MergedCell53.Weight = 0.10653939511976446;
            // 
            // MergedCell54
            // 
            this.MergedCell54.Name = "MergedCell54";
            this.MergedCell54.StylePriority.UseTextAlignment = false;
            this.MergedCell54.Text = "~";
            this.MergedCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell54.Weight = 0.005635081057324544;
            // 
            // MergedCell55
            // 
            this.MergedCell55.BorderColor = System.Drawing.Color.Black;
            this.MergedCell55.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell55.ForeColor = System.Drawing.Color.Black;
            this.MergedCell55.Name = "MergedCell55";
            this.MergedCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell55.StyleName = "OddStyle1";
            this.MergedCell55.StylePriority.UseBorderColor = false;
            this.MergedCell55.StylePriority.UseFont = false;
            this.MergedCell55.Weight = 0.1877728095410031;
            // 
            // MergedCell56
            // 
            this.MergedCell56.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell56.Name = "MergedCell56";
            this.MergedCell56.StyleName = "EvenStyle1";
            this.MergedCell56.StylePriority.UseFont = false;
            this.MergedCell56.Text = "";
            this.MergedCell56.Weight = 0.08249725463002451;
            // 
            // MergedCell57
            // 
            this.MergedCell57.Name = "MergedCell57";
            this.MergedCell57.Text = "~";
            this.MergedCell57.Weight = 0.005490622643529674;
            // 
            // table4
            // 
            this.table4.Font = new DevExpress.Drawing.DXFont("微软雅黑", 8F);
            this.table4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 113.4167F);
            this.table4.Name = "table4";
            this.table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow557108243});
            this.table4.SizeF = new System.Drawing.SizeF(581.2003F, 19.25519F);
            this.table4.StylePriority.UseFont = false;
            this.table4.StylePriority.UseTextAlignment = false;
            this.table4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow557108243
            // 
            this.MergedRow557108243.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell44,
            this.MergedCell45,
            this.MergedCell46,
            this.MergedCell47,
            this.MergedCell48,
            this.MergedCell49});
            this.MergedRow557108243.Name = "MergedRow557108243";
            this.MergedRow557108243.Weight = 1;
            // 
            // MergedCell44
            // 
            this.MergedCell44.BorderColor = System.Drawing.Color.Black;
            this.MergedCell44.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell44.ForeColor = System.Drawing.Color.Black;
            this.MergedCell44.Multiline = true;
            this.MergedCell44.Name = "MergedCell44";
            this.MergedCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell44.StyleName = "EvenStyle1";
            this.MergedCell44.StylePriority.UseBorderColor = false;
            this.MergedCell44.StylePriority.UseFont = false;
            this.MergedCell44.Text = "日期范围";
            this.MergedCell44.Weight = 0.10653934598576136;
            // 
            // MergedCell45
            // 
            this.MergedCell45.Name = "MergedCell45";
            this.MergedCell45.StylePriority.UseTextAlignment = false;
            this.MergedCell45.Text = "~";
            this.MergedCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell45.Weight = 0.0056350805494207454;
            // 
            // MergedCell46
            // 
            this.MergedCell46.BorderColor = System.Drawing.Color.Black;
            this.MergedCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DatePeriod_name")});
            this.MergedCell46.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell46.ForeColor = System.Drawing.Color.Black;
            this.MergedCell46.Name = "MergedCell46";
            this.MergedCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell46.StyleName = "OddStyle1";
            this.MergedCell46.StylePriority.UseBorderColor = false;
            this.MergedCell46.StylePriority.UseFont = false;
            this.MergedCell46.Weight = 0.12932907551151004;
            this.MergedCell46.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DatePeriod_name_BeforePrint);
            // 
            // MergedCell47
            // 
            this.MergedCell47.BorderColor = System.Drawing.Color.Black;
            this.MergedCell47.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell47.ForeColor = System.Drawing.Color.Black;
            this.MergedCell47.Name = "MergedCell47";
            this.MergedCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell47.StyleName = "EvenStyle1";
            this.MergedCell47.StylePriority.UseBorderColor = false;
            this.MergedCell47.StylePriority.UseFont = false;
            this.MergedCell47.Text = "显示数";
            this.MergedCell47.Weight = 0.10492934987430176;
            // 
            // MergedCell48
            // 
            this.MergedCell48.Name = "MergedCell48";
            this.MergedCell48.Text = "~";
            this.MergedCell48.Weight = 0.005635049723342105;
            // 
            // MergedCell49
            // 
            this.MergedCell49.BorderColor = System.Drawing.Color.Black;
            this.MergedCell49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.dc_item_value, "Text", "")});
            this.MergedCell49.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell49.ForeColor = System.Drawing.Color.Black;
            this.MergedCell49.Name = "MergedCell49";
            this.MergedCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell49.StyleName = "OddStyle1";
            this.MergedCell49.StylePriority.UseBorderColor = false;
            this.MergedCell49.StylePriority.UseFont = false;
            this.MergedCell49.Weight = 0.11580504175581431;
            // 
            // dc_item_value
            // 
            this.dc_item_value.Name = "dc_item_value";
            this.dc_item_value.Visible = false;
            // 
            // table8
            // 
            this.table8.Font = new DevExpress.Drawing.DXFont("微软雅黑", 8F);
            this.table8.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 132.6718F);
            this.table8.Name = "table8";
            this.table8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.MergedRow1502609439});
            this.table8.SizeF = new System.Drawing.SizeF(298F, 19.25519F);
            this.table8.StylePriority.UseFont = false;
            this.table8.StylePriority.UseTextAlignment = false;
            this.table8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MergedRow1502609439
            // 
            this.MergedRow1502609439.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MergedCell50,
            this.MergedCell51,
            this.MergedCell52});
            this.MergedRow1502609439.Name = "MergedRow1502609439";
            this.MergedRow1502609439.Weight = 1;
            // 
            // MergedCell50
            // 
            this.MergedCell50.BorderColor = System.Drawing.Color.Black;
            this.MergedCell50.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell50.ForeColor = System.Drawing.Color.Black;
            this.MergedCell50.Multiline = true;
            this.MergedCell50.Name = "MergedCell50";
            this.MergedCell50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell50.StyleName = "EvenStyle1";
            this.MergedCell50.StylePriority.UseBorderColor = false;
            this.MergedCell50.StylePriority.UseFont = false;
            this.MergedCell50.Text = "统计单位";
            this.MergedCell50.Weight = 0.10653939511976446;
            // 
            // MergedCell51
            // 
            this.MergedCell51.Name = "MergedCell51";
            this.MergedCell51.StylePriority.UseTextAlignment = false;
            this.MergedCell51.Text = "~";
            this.MergedCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MergedCell51.Weight = 0.005635080549420748;
            // 
            // MergedCell52
            // 
            this.MergedCell52.BorderColor = System.Drawing.Color.Black;
            this.MergedCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "unit_name")});
            this.MergedCell52.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.MergedCell52.ForeColor = System.Drawing.Color.Black;
            this.MergedCell52.Name = "MergedCell52";
            this.MergedCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MergedCell52.StyleName = "OddStyle1";
            this.MergedCell52.StylePriority.UseBorderColor = false;
            this.MergedCell52.StylePriority.UseFont = false;
            this.MergedCell52.Weight = 0.12771895343472664;
            // 
            // line1
            // 
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 272.3641F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(794F, 4F);
            // 
            // reportTitle
            // 
            this.reportTitle.BorderColor = System.Drawing.Color.Black;
            this.reportTitle.Font = new DevExpress.Drawing.DXFont("宋体", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.reportTitle.ForeColor = System.Drawing.Color.Black;
            this.reportTitle.LocationFloat = new DevExpress.Utils.PointFloat(8f, 86.33334f);
            this.reportTitle.Multiline = true;
            this.reportTitle.Name = "reportTitle";
            this.reportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitle.SizeF = new System.Drawing.SizeF(583.2002F, 27.08331F);
            this.reportTitle.StyleName = "Style1";
            this.reportTitle.StylePriority.UseBorderColor = false;
            this.reportTitle.StylePriority.UseFont = false;
            this.reportTitle.Text = "save_dir";
            // 
            // logo_res
            // 
            this.logo_res.LocationFloat = new DevExpress.Utils.PointFloat(701.6842F, 10.00001F);
            this.logo_res.Name = "logo_res";
            this.logo_res.SizeF = new System.Drawing.SizeF(103.3158F, 60.79659F);
            this.logo_res.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // label_report_info_def
            // 
            this.label_report_info_def.BorderColor = System.Drawing.Color.Black;
            this.label_report_info_def.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.rp_title, "Text", "")});
            this.label_report_info_def.Font = new DevExpress.Drawing.DXFont("宋体", 14.25F);
            this.label_report_info_def.ForeColor = System.Drawing.Color.MediumOrchid;
            this.label_report_info_def.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 10.00001F);
            this.label_report_info_def.Name = "label_report_info_def";
            this.label_report_info_def.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label_report_info_def.SizeF = new System.Drawing.SizeF(581.2002F, 31.33333F);
            this.label_report_info_def.StyleName = "Style1";
            this.label_report_info_def.StylePriority.UseBorderColor = false;
            this.label_report_info_def.StylePriority.UseFont = false;
            this.label_report_info_def.Text = "reportCount";
            // 
            // rp_title
            // 
            this.rp_title.Name = "rp_title";
            this.rp_title.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line2,
            this.reportDateTime,
            this.reportCount,
            this.reportUser,
            this.labelPower,
            this.label_report_date_time});
            this.GroupFooter2.HeightF = 128.125F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.GroupFooter2.RepeatEveryPage = true;
            // 
            // line2
            // 
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(797F, 6.791667F);
            // 
            // reportDateTime
            // 
            this.reportDateTime.BorderColor = System.Drawing.Color.Black;
            this.reportDateTime.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.reportDateTime.ForeColor = System.Drawing.Color.Black;
            this.reportDateTime.LocationFloat = new DevExpress.Utils.PointFloat(8f, 111.0834f);
            this.reportDateTime.Name = "reportDateTime";
            this.reportDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportDateTime.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.reportDateTime.StylePriority.UseBorderColor = false;
            this.reportDateTime.StylePriority.UseFont = false;
            this.reportDateTime.StylePriority.UseForeColor = false;
            this.reportDateTime.Text = "reportDateTime";
            // 
            // reportCount
            // 
            this.reportCount.BorderColor = System.Drawing.Color.Black;
            this.reportCount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.interact_view_main, "Text", "")});
            this.reportCount.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.reportCount.ForeColor = System.Drawing.Color.MediumOrchid;
            this.reportCount.LocationFloat = new DevExpress.Utils.PointFloat(38.33667F, 25.87498F);
            this.reportCount.Name = "reportCount";
            this.reportCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportCount.SizeF = new System.Drawing.SizeF(416.2083F, 19.08331F);
            this.reportCount.StyleName = "Style1";
            this.reportCount.StylePriority.UseBorderColor = false;
            this.reportCount.StylePriority.UseFont = false;
            this.reportCount.Text = "reportCount";
            // 
            // reportUser
            // 
            this.reportUser.BorderColor = System.Drawing.Color.Black;
            this.reportUser.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.reportUser.ForeColor = System.Drawing.Color.Black;
            this.reportUser.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 25.87498F);
            this.reportUser.Name = "reportUser";
            this.reportUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportUser.SizeF = new System.Drawing.SizeF(30.33667F, 19.08331F);
            this.reportUser.StylePriority.UseBorderColor = false;
            this.reportUser.StylePriority.UseFont = false;
            this.reportUser.StylePriority.UseForeColor = false;
            this.reportUser.Text = "reportUser";
            // 
            // labelPower
            // 
            this.labelPower.BorderColor = System.Drawing.Color.Black;
            this.labelPower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "\'数据日期：\'+Data_DateTime")});
            this.labelPower.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.labelPower.ForeColor = System.Drawing.Color.Black;
            this.labelPower.FormattingRules.Add(this.FormattingRule3);
            this.labelPower.LocationFloat = new DevExpress.Utils.PointFloat(119.5F, 6.791656F);
            this.labelPower.Name = "labelPower";
            this.labelPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPower.SizeF = new System.Drawing.SizeF(335.545F, 19.08332F);
            this.labelPower.StyleName = "RowEvenStyle1";
            this.labelPower.StylePriority.UseBorderColor = false;
            this.labelPower.StylePriority.UseFont = false;
            e.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.labelPower.Summary = e;
            this.labelPower.Text = "labelPower";
            // 
            // FormattingRule3
            // 
            this.FormattingRule3.Name = "FormattingRule3";
            // 
            // label_report_date_time
            // 
            this.label_report_date_time.Font = new DevExpress.Drawing.DXFont("宋体", 9F);
            this.label_report_date_time.LocationFloat = new DevExpress.Utils.PointFloat(8F, 6.791656F);
            this.label_report_date_time.Name = "label_report_date_time";
            this.label_report_date_time.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label_report_date_time.SizeF = new System.Drawing.SizeF(111.5F, 19.08333F);
            this.label_report_date_time.StyleName = "CaptionStyle1";
            this.label_report_date_time.StylePriority.UseFont = false;
            this.label_report_date_time.Text = "label_report_date_time";
            // 
            // time_period
            // 
            this.time_period.Name = "time_period";
            this.time_period.Visible = false;
            // 
            // tx_date
            // 
            this.tx_date.Name = "tx_date";
            this.tx_date.Visible = false;
            // 
            // max_num
            // 
            this.max_num.Name = "max_num";
            this.max_num.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 2.083333F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // magic_sql
            // 
            this.magic_sql.Name = "magic_sql";
            this.magic_sql.Visible = false;
            // 
            // area_id
            // 
            this.area_id.Name = "area_id";
            this.area_id.Visible = false;
            // 
            // time_type
            // 
            this.time_type.Name = "time_type";
            this.time_type.Visible = false;
            // 
            // Style1
            // 
            this.Style1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.Style1.Name = "Style1";
            // 
            // EvenStyle1
            // 
            this.EvenStyle1.BackColor = System.Drawing.Color.White;
            this.EvenStyle1.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle1.Name = "EvenStyle1";
            // 
            // OddStyle1
            // 
            this.OddStyle1.BackColor = System.Drawing.Color.White;
            this.OddStyle1.ForeColor = System.Drawing.Color.Black;
            this.OddStyle1.Name = "OddStyle1";
            // 
            // CaptionStyle1
            // 
            this.CaptionStyle1.BackColor = System.Drawing.Color.White;
            this.CaptionStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.CaptionStyle1.Name = "CaptionStyle1";
            // 
            // RowEvenStyle1
            // 
            this.RowEvenStyle1.BackColor = System.Drawing.Color.White;
            this.RowEvenStyle1.ForeColor = System.Drawing.Color.Black;
            this.RowEvenStyle1.Name = "RowEvenStyle1";
            // 
            // HeadingStyle1
            // 
            this.HeadingStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeadingStyle1.ForeColor = System.Drawing.Color.Black;
            this.HeadingStyle1.Name = "HeadingStyle1";
            // 
            // GroupStyle1
            // 
            this.GroupStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.GroupStyle1.ForeColor = System.Drawing.Color.Black;
            this.GroupStyle1.Name = "GroupStyle1";
            // 
            // GroupHeadingStyle1
            // 
            this.GroupHeadingStyle1.BackColor = System.Drawing.Color.Orange;
            this.GroupHeadingStyle1.ForeColor = System.Drawing.Color.White;
            this.GroupHeadingStyle1.Name = "GroupHeadingStyle1";
            // 
            // TotalCellStyle1
            // 
            this.TotalCellStyle1.BackColor = System.Drawing.Color.White;
            this.TotalCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.TotalCellStyle1.Name = "TotalCellStyle1";
            // 
            // SummaryHeadingStyle1
            // 
            this.SummaryHeadingStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.SummaryHeadingStyle1.ForeColor = System.Drawing.Color.Black;
            this.SummaryHeadingStyle1.Name = "SummaryHeadingStyle1";
            // 
            // ActualTransferRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter2,
            this.GroupHeader1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.FormattingRule3,
            this.FormattingRule1});
            this.Margins = new DevExpress.Drawing.DXMargins(18F, 8F, 9F, 9F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.rp_title,
            this.time_period,
            this.dc_item_value,
            this.interact_view_target,
            this.tx_date,
            this.max_num,
            this.magic_sql,
            this.interact_view_main,
            this.area_id,
            this.time_type});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Style1,
            this.EvenStyle1,
            this.OddStyle1,
            this.CaptionStyle1,
            this.RowEvenStyle1,
            this.HeadingStyle1,
            this.GroupStyle1,
            this.GroupHeadingStyle1,
            this.TotalCellStyle1,
            this.SummaryHeadingStyle1});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable1768338429)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable2144756857)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergedTable679393269)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
