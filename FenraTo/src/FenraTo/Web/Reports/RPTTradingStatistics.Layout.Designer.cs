namespace FenraTo.Web.Reports {
    using System;
    
    
    /// <summary>
    /// RPTTradingStatistics 的摘要说明。
    /// </summary>
    public partial class RPTTradingStatistics : SolvoRa.Report.ReportBase {
        
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.__itxt_empty = new DevExpress.XtraReports.UI.XRTable();
            this.__itxr_emptyrow = new DevExpress.XtraReports.UI.XRTableRow();
            this.__itxc_empty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_empty8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxt_number = new DevExpress.XtraReports.UI.XRTable();
            this.__itxr_row1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.__itxc_count = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_product = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_inputhandname = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_quantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_volunit = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_unit_name2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_unit_price = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ClientInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.ghsbh = new DevExpress.XtraReports.Parameters.Parameter();
            this.LayoutID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cleanFlg = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowLongDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowCopyFlg = new DevExpress.XtraReports.Parameters.Parameter();
            this.LDistrict = new DevExpress.XtraReports.Parameters.Parameter();
            this.__itxt_PageTitleCN1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailCN11 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailTitleCN5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailCN6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_PageTitleCN2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailCN10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_DetailTitleCN4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.__itxt_OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomPartion = new DevExpress.XtraReports.UI.PageFooterBand();
            this.__itxtb_bottomLine = new DevExpress.XtraReports.UI.XRLine();
            this.TopPartion = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.__itxtb_topLine = new DevExpress.XtraReports.UI.XRLine();
            this.__itxt_load_dte = new DevExpress.XtraReports.UI.XRTable();
            this.__itxt_load_dte_row = new DevExpress.XtraReports.UI.XRTableRow();
            this.load_time_label = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_head7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxt_page_end = new DevExpress.XtraReports.UI.XRPageInfo();
            this.__itxl_pageEnd = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxl_dwcopies_label = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxt_cpages = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxl_zys = new DevExpress.XtraReports.UI.XRPageInfo();
            this.__itxl_zzys = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxt_pages = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxl_zy = new DevExpress.XtraReports.UI.XRPageInfo();
            this.__itxl_djyq = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxt_titl = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxt_filltime = new DevExpress.XtraReports.UI.XRLabel();
            this.__itxb_logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.__itxpb_clientinfo = new DevExpress.XtraReports.UI.XRTable();
            this.__itxpr_clientinforow = new DevExpress.XtraReports.UI.XRTableRow();
            this.__itxpc_addresses_label = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxpc_custordes_compphones = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxpc_phones_label = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxpc_compphones = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxt_DetailTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.__itxt_detailtitle_content = new DevExpress.XtraReports.UI.XRTable();
            this.__itxt_detailtitlerow = new DevExpress.XtraReports.UI.XRTableRow();
            this.__itxc_pnum = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_pname = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_inputhand = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_num = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_unitdesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_uname2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_upric = new DevExpress.XtraReports.UI.XRTableCell();
            this.__itxc_amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailTitlePartion = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.__itxt_detail_end_line = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_empty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_load_dte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxpb_clientinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_detailtitle_content)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.__itxt_empty,
            this.__itxt_number});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // __itxt_empty
            // 
            this.__itxt_empty.EvenStyleName = "__itxt_EvenStyle";
            this.__itxt_empty.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_empty.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 0F);
            this.__itxt_empty.Name = "__itxt_empty";
            this.__itxt_empty.OddStyleName = "__itxt_OddStyle";
            this.__itxt_empty.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.__itxr_emptyrow});
            this.__itxt_empty.SizeF = new System.Drawing.SizeF(786.83F, 20F);
            this.__itxt_empty.StylePriority.UseFont = false;
            this.__itxt_empty.Visible = false;
            // 
            // __itxr_emptyrow
            // 
            this.__itxr_emptyrow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.__itxc_empty1,
            this.__itxc_empty2,
            this.__itxc_empty3,
            this.__itxc_empty4,
            this.__itxc_empty5,
            this.__itxc_empty6,
            this.__itxc_empty7,
            this.__itxc_empty8});
            this.__itxr_emptyrow.Name = "__itxr_emptyrow";
            this.__itxr_emptyrow.Weight = 1D;
            // 
            // __itxc_empty1
            // 
            this.__itxc_empty1.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_empty1.CanGrow = false;
            this.__itxc_empty1.CanShrink = true;
            this.__itxc_empty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNUM")});
            this.__itxc_empty1.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty1.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty1.Name = "__itxc_empty1";
            this.__itxc_empty1.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_empty1.StylePriority.UseBorderColor = false;
            this.__itxc_empty1.StylePriority.UseBorders = false;
            this.__itxc_empty1.StylePriority.UseFont = false;
            this.__itxc_empty1.StylePriority.UsePadding = false;
            this.__itxc_empty1.StylePriority.UseTextAlignment = false;
            this.__itxc_empty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty1.Weight = 0.28752324234725113D;
            this.__itxc_empty1.WordWrap = false;
            // 
            // __itxc_empty2
            // 
            this.__itxc_empty2.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty2.CanGrow = false;
            this.__itxc_empty2.CanShrink = true;
            this.__itxc_empty2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNAME")});
            this.__itxc_empty2.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty2.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty2.Name = "__itxc_empty2";
            this.__itxc_empty2.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty2.StylePriority.UseBorderColor = false;
            this.__itxc_empty2.StylePriority.UseBorders = false;
            this.__itxc_empty2.StylePriority.UseFont = false;
            this.__itxc_empty2.StylePriority.UsePadding = false;
            this.__itxc_empty2.StylePriority.UseTextAlignment = false;
            this.__itxc_empty2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty2.Weight = 0.7804203109867999D;
            this.__itxc_empty2.WordWrap = false;
            // 
            // __itxc_empty3
            // 
            this.__itxc_empty3.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty3.CanGrow = false;
            this.__itxc_empty3.CanShrink = true;
            this.__itxc_empty3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.CUST_NAME")});
            this.__itxc_empty3.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty3.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty3.Name = "__itxc_empty3";
            this.__itxc_empty3.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty3.StylePriority.UseBorderColor = false;
            this.__itxc_empty3.StylePriority.UseBorders = false;
            this.__itxc_empty3.StylePriority.UseFont = false;
            this.__itxc_empty3.StylePriority.UsePadding = false;
            this.__itxc_empty3.StylePriority.UseTextAlignment = false;
            this.__itxc_empty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty3.Weight = 0.21792205879645754D;
            this.__itxc_empty3.WordWrap = false;
            // 
            // __itxc_empty4
            // 
            this.__itxc_empty4.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty4.CanGrow = false;
            this.__itxc_empty4.CanShrink = true;
            this.__itxc_empty4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.LONG_NAME")});
            this.__itxc_empty4.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty4.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty4.Name = "__itxc_empty4";
            this.__itxc_empty4.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty4.StylePriority.UseBorderColor = false;
            this.__itxc_empty4.StylePriority.UseBorders = false;
            this.__itxc_empty4.StylePriority.UseFont = false;
            this.__itxc_empty4.StylePriority.UsePadding = false;
            this.__itxc_empty4.StylePriority.UseTextAlignment = false;
            this.__itxc_empty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty4.Weight = 0.5234451918645977D;
            this.__itxc_empty4.WordWrap = false;
            // 
            // __itxc_empty5
            // 
            this.__itxc_empty5.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty5.CanGrow = false;
            this.__itxc_empty5.CanShrink = true;
            this.__itxc_empty5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.INPUT_NAME")});
            this.__itxc_empty5.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty5.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty5.Name = "__itxc_empty5";
            this.__itxc_empty5.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty5.StylePriority.UseBorderColor = false;
            this.__itxc_empty5.StylePriority.UseBorders = false;
            this.__itxc_empty5.StylePriority.UseFont = false;
            this.__itxc_empty5.StylePriority.UsePadding = false;
            this.__itxc_empty5.StylePriority.UseTextAlignment = false;
            this.__itxc_empty5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty5.Weight = 0.18674932301406233D;
            this.__itxc_empty5.WordWrap = false;
            // 
            // __itxc_empty6
            // 
            this.__itxc_empty6.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty6.CanGrow = false;
            this.__itxc_empty6.CanShrink = true;
            this.__itxc_empty6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.B_NUM")});
            this.__itxc_empty6.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty6.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty6.Name = "__itxc_empty6";
            this.__itxc_empty6.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty6.StylePriority.UseBorderColor = false;
            this.__itxc_empty6.StylePriority.UseBorders = false;
            this.__itxc_empty6.StylePriority.UseFont = false;
            this.__itxc_empty6.StylePriority.UsePadding = false;
            this.__itxc_empty6.StylePriority.UseTextAlignment = false;
            this.__itxc_empty6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty6.Weight = 0.23218247496399047D;
            this.__itxc_empty6.WordWrap = false;
            // 
            // __itxc_empty7
            // 
            this.__itxc_empty7.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty7.CanGrow = false;
            this.__itxc_empty7.CanShrink = true;
            this.__itxc_empty7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.B_UNITNAME")});
            this.__itxc_empty7.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty7.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty7.Name = "__itxc_empty7";
            this.__itxc_empty7.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty7.StylePriority.UseBorderColor = false;
            this.__itxc_empty7.StylePriority.UseBorders = false;
            this.__itxc_empty7.StylePriority.UseFont = false;
            this.__itxc_empty7.StylePriority.UsePadding = false;
            this.__itxc_empty7.StylePriority.UseTextAlignment = false;
            this.__itxc_empty7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty7.Weight = 0.18674930760342556D;
            this.__itxc_empty7.WordWrap = false;
            // 
            // __itxc_empty8
            // 
            this.__itxc_empty8.BorderColor = System.Drawing.Color.Black;
            this.__itxc_empty8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_empty8.CanGrow = false;
            this.__itxc_empty8.CanShrink = true;
            this.__itxc_empty8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.REMARK")});
            this.__itxc_empty8.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_empty8.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_empty8.ForeColor = System.Drawing.Color.Empty;
            this.__itxc_empty8.Name = "__itxc_empty8";
            this.__itxc_empty8.OddStyleName = "__itxt_OddStyle";
            this.__itxc_empty8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxc_empty8.StylePriority.UseBorderColor = false;
            this.__itxc_empty8.StylePriority.UseBorders = false;
            this.__itxc_empty8.StylePriority.UseFont = false;
            this.__itxc_empty8.StylePriority.UseForeColor = false;
            this.__itxc_empty8.StylePriority.UsePadding = false;
            this.__itxc_empty8.StylePriority.UseTextAlignment = false;
            this.__itxc_empty8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_empty8.Weight = 0.6298104332952914D;
            this.__itxc_empty8.WordWrap = false;
            // 
            // __itxt_number
            // 
            this.__itxt_number.EvenStyleName = "__itxt_EvenStyle";
            this.__itxt_number.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_number.LocationFloat = new DevExpress.Utils.PointFloat(14.16656F, 0F);
            this.__itxt_number.Name = "__itxt_number";
            this.__itxt_number.OddStyleName = "__itxt_OddStyle";
            this.__itxt_number.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.__itxr_row1});
            this.__itxt_number.SizeF = new System.Drawing.SizeF(786.83F, 20F);
            this.__itxt_number.StylePriority.UseFont = false;
            // 
            // __itxr_row1
            // 
            this.__itxr_row1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.__itxc_count,
            this.__itxc_product,
            this.__itxc_inputhandname,
            this.__itxc_quantity,
            this.__itxc_volunit,
            this.__itxc_unit_name2,
            this.__itxc_unit_price});
            this.__itxr_row1.Name = "__itxr_row1";
            this.__itxr_row1.Weight = 1D;
            // 
            // __itxc_count
            // 
            this.__itxc_count.BorderColor = System.Drawing.Color.Black;
            this.__itxc_count.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_count.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNUM")});
            this.__itxc_count.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_count.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_count.Name = "__itxc_count";
            this.__itxc_count.OddStyleName = "__itxt_OddStyle";
            this.__itxc_count.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_count.StylePriority.UseBorderColor = false;
            this.__itxc_count.StylePriority.UseBorders = false;
            this.__itxc_count.StylePriority.UseFont = false;
            this.__itxc_count.StylePriority.UsePadding = false;
            this.__itxc_count.StylePriority.UseTextAlignment = false;
            this.__itxc_count.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_count.Weight = 0.3079869162944389D;
            // 
            // __itxc_product
            // 
            this.__itxc_product.BorderColor = System.Drawing.Color.Black;
            this.__itxc_product.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_product.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNAME")});
            this.__itxc_product.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_product.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_product.Name = "__itxc_product";
            this.__itxc_product.OddStyleName = "__itxt_OddStyle";
            this.__itxc_product.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_product.StylePriority.UseBorderColor = false;
            this.__itxc_product.StylePriority.UseBorders = false;
            this.__itxc_product.StylePriority.UseFont = false;
            this.__itxc_product.StylePriority.UsePadding = false;
            this.__itxc_product.StylePriority.UseTextAlignment = false;
            this.__itxc_product.Text = "__itxc_product";
            this.__itxc_product.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_product.Weight = 0.3079868934729577D;
            // 
            // __itxc_inputhandname
            // 
            this.__itxc_inputhandname.BorderColor = System.Drawing.Color.Black;
            this.__itxc_inputhandname.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_inputhandname.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNAME")});
            this.__itxc_inputhandname.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_inputhandname.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_inputhandname.Name = "__itxc_inputhandname";
            this.__itxc_inputhandname.OddStyleName = "__itxt_OddStyle";
            this.__itxc_inputhandname.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_inputhandname.StylePriority.UseBorderColor = false;
            this.__itxc_inputhandname.StylePriority.UseBorders = false;
            this.__itxc_inputhandname.StylePriority.UseFont = false;
            this.__itxc_inputhandname.StylePriority.UsePadding = false;
            this.__itxc_inputhandname.StylePriority.UseTextAlignment = false;
            this.__itxc_inputhandname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_inputhandname.Weight = 0.8180935887470139D;
            // 
            // __itxc_quantity
            // 
            this.__itxc_quantity.BorderColor = System.Drawing.Color.Black;
            this.__itxc_quantity.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_quantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.B_NUM")});
            this.__itxc_quantity.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_quantity.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_quantity.Name = "__itxc_quantity";
            this.__itxc_quantity.OddStyleName = "__itxt_OddStyle";
            this.__itxc_quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_quantity.StylePriority.UseBorderColor = false;
            this.__itxc_quantity.StylePriority.UseBorders = false;
            this.__itxc_quantity.StylePriority.UseFont = false;
            this.__itxc_quantity.StylePriority.UsePadding = false;
            this.__itxc_quantity.StylePriority.UseTextAlignment = false;
            this.__itxc_quantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_quantity.Weight = 0.36949657915187084D;
            // 
            // __itxc_volunit
            // 
            this.__itxc_volunit.BorderColor = System.Drawing.Color.Black;
            this.__itxc_volunit.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_volunit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.INPUT_NAME")});
            this.__itxc_volunit.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_volunit.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_volunit.Name = "__itxc_volunit";
            this.__itxc_volunit.OddStyleName = "__itxt_OddStyle";
            this.__itxc_volunit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_volunit.StylePriority.UseBorderColor = false;
            this.__itxc_volunit.StylePriority.UseBorders = false;
            this.__itxc_volunit.StylePriority.UseFont = false;
            this.__itxc_volunit.StylePriority.UsePadding = false;
            this.__itxc_volunit.StylePriority.UseTextAlignment = false;
            this.__itxc_volunit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_volunit.Weight = 0.4036260091200005D;
            // 
            // __itxc_unit_name2
            // 
            this.__itxc_unit_name2.BorderColor = System.Drawing.Color.Black;
            this.__itxc_unit_name2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_unit_name2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.B_NUM")});
            this.__itxc_unit_name2.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_unit_name2.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_unit_name2.Name = "__itxc_unit_name2";
            this.__itxc_unit_name2.OddStyleName = "__itxt_OddStyle";
            this.__itxc_unit_name2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_unit_name2.StylePriority.UseBorderColor = false;
            this.__itxc_unit_name2.StylePriority.UseBorders = false;
            this.__itxc_unit_name2.StylePriority.UseFont = false;
            this.__itxc_unit_name2.StylePriority.UsePadding = false;
            this.__itxc_unit_name2.StylePriority.UseTextAlignment = false;
            this.__itxc_unit_name2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_unit_name2.Weight = 0.3837696712465359D;
            // 
            // __itxc_unit_price
            // 
            this.__itxc_unit_price.BorderColor = System.Drawing.Color.Black;
            this.__itxc_unit_price.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.__itxc_unit_price.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.B_UNITNAME")});
            this.__itxc_unit_price.EvenStyleName = "__itxt_EvenStyle";
            this.__itxc_unit_price.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_unit_price.Name = "__itxc_unit_price";
            this.__itxc_unit_price.OddStyleName = "__itxt_OddStyle";
            this.__itxc_unit_price.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxc_unit_price.StylePriority.UseBorderColor = false;
            this.__itxc_unit_price.StylePriority.UseBorders = false;
            this.__itxc_unit_price.StylePriority.UseFont = false;
            this.__itxc_unit_price.StylePriority.UsePadding = false;
            this.__itxc_unit_price.StylePriority.UseTextAlignment = false;
            this.__itxc_unit_price.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxc_unit_price.Weight = 0.411045297959301D;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 10F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMarginBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPTTradingStatistics_BeforePrint);
            // 
            // ClientInfo
            // 
            this.ClientInfo.Name = "ClientInfo";
            this.ClientInfo.Visible = false;
            // 
            // ghsbh
            // 
            this.ghsbh.Name = "ghsbh";
            this.ghsbh.Visible = false;
            // 
            // LayoutID
            // 
            this.LayoutID.Description = "LayoutID";
            this.LayoutID.Name = "LayoutID";
            this.LayoutID.Visible = false;
            // 
            // cleanFlg
            // 
            this.cleanFlg.Description = "cleanFlg";
            this.cleanFlg.Name = "cleanFlg";
            this.cleanFlg.Visible = false;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 10F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ShowLongDate
            // 
            this.ShowLongDate.Name = "ShowLongDate";
            this.ShowLongDate.Visible = false;
            // 
            // ShowCopyFlg
            // 
            this.ShowCopyFlg.Name = "ShowCopyFlg";
            this.ShowCopyFlg.Visible = false;
            // 
            // LDistrict
            // 
            this.LDistrict.Name = "LDistrict";
            this.LDistrict.Visible = false;
            // 
            // __itxt_PageTitleCN1
            // 
            this.__itxt_PageTitleCN1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.__itxt_PageTitleCN1.Name = "__itxt_PageTitleCN1";
            // 
            // __itxt_DetailCN11
            // 
            this.__itxt_DetailCN11.BackColor = System.Drawing.Color.White;
            this.__itxt_DetailCN11.ForeColor = System.Drawing.Color.Black;
            this.__itxt_DetailCN11.Name = "__itxt_DetailCN11";
            // 
            // __itxt_DetailTitleStyle
            // 
            this.__itxt_DetailTitleStyle.BackColor = System.Drawing.Color.White;
            this.__itxt_DetailTitleStyle.ForeColor = System.Drawing.Color.Black;
            this.__itxt_DetailTitleStyle.Name = "__itxt_DetailTitleStyle";
            // 
            // __itxt_DetailTitleCN5
            // 
            this.__itxt_DetailTitleCN5.BackColor = System.Drawing.Color.White;
            this.__itxt_DetailTitleCN5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.__itxt_DetailTitleCN5.Name = "__itxt_DetailTitleCN5";
            // 
            // __itxt_DetailCN6
            // 
            this.__itxt_DetailCN6.BackColor = System.Drawing.Color.White;
            this.__itxt_DetailCN6.ForeColor = System.Drawing.Color.Black;
            this.__itxt_DetailCN6.Name = "__itxt_DetailCN6";
            // 
            // __itxt_PageTitleCN2
            // 
            this.__itxt_PageTitleCN2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.__itxt_PageTitleCN2.ForeColor = System.Drawing.Color.Black;
            this.__itxt_PageTitleCN2.Name = "__itxt_PageTitleCN2";
            // 
            // __itxt_DetailCN10
            // 
            this.__itxt_DetailCN10.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxt_DetailCN10.ForeColor = System.Drawing.Color.Black;
            this.__itxt_DetailCN10.Name = "__itxt_DetailCN10";
            // 
            // __itxt_DetailTitleCN4
            // 
            this.__itxt_DetailTitleCN4.BackColor = System.Drawing.Color.Orange;
            this.__itxt_DetailTitleCN4.ForeColor = System.Drawing.Color.White;
            this.__itxt_DetailTitleCN4.Name = "__itxt_DetailTitleCN4";
            // 
            // __itxt_EvenStyle
            // 
            this.__itxt_EvenStyle.BackColor = System.Drawing.Color.White;
            this.__itxt_EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.__itxt_EvenStyle.Name = "__itxt_EvenStyle";
            // 
            // __itxt_OddStyle
            // 
            this.__itxt_OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.__itxt_OddStyle.ForeColor = System.Drawing.Color.Black;
            this.__itxt_OddStyle.Name = "__itxt_OddStyle";
            // 
            // BottomPartion
            // 
            this.BottomPartion.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.__itxtb_bottomLine});
            this.BottomPartion.HeightF = 19.255F;
            this.BottomPartion.Name = "BottomPartion";
            // 
            // __itxtb_bottomLine
            // 
            this.__itxtb_bottomLine.LocationFloat = new DevExpress.Utils.PointFloat(14.16656F, 0F);
            this.__itxtb_bottomLine.Name = "__itxtb_bottomLine";
            this.__itxtb_bottomLine.SizeF = new System.Drawing.SizeF(786.83F, 2F);
            // 
            // TopPartion
            // 
            this.TopPartion.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.__itxtb_topLine,
            this.__itxt_load_dte,
            this.__itxt_page_end,
            this.__itxl_pageEnd,
            this.__itxl_dwcopies_label,
            this.__itxt_cpages,
            this.__itxl_zys,
            this.__itxl_zzys,
            this.__itxt_pages,
            this.__itxl_zy,
            this.__itxl_djyq,
            this.__itxt_titl,
            this.__itxt_filltime,
            this.__itxb_logo,
            this.__itxpb_clientinfo});
            this.TopPartion.HeightF = 116.6401F;
            this.TopPartion.Name = "TopPartion";
            // 
            // __itxtb_topLine
            // 
            this.__itxtb_topLine.LocationFloat = new DevExpress.Utils.PointFloat(14.16656F, 17.255F);
            this.__itxtb_topLine.Name = "__itxtb_topLine";
            this.__itxtb_topLine.SizeF = new System.Drawing.SizeF(786.83F, 2F);
            // 
            // __itxt_load_dte
            // 
            this.__itxt_load_dte.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxt_load_dte.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_load_dte.LocationFloat = new DevExpress.Utils.PointFloat(14.16656F, 91.64012F);
            this.__itxt_load_dte.Name = "__itxt_load_dte";
            this.__itxt_load_dte.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.__itxt_load_dte_row});
            this.__itxt_load_dte.SizeF = new System.Drawing.SizeF(786.83F, 25F);
            this.__itxt_load_dte.StylePriority.UseBackColor = false;
            this.__itxt_load_dte.StylePriority.UseFont = false;
            // 
            // __itxt_load_dte_row
            // 
            this.__itxt_load_dte_row.BackColor = System.Drawing.Color.DarkOrange;
            this.__itxt_load_dte_row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.load_time_label,
            this.__itxc_head2,
            this.__itxc_head3,
            this.__itxc_head4,
            this.__itxc_head5,
            this.__itxc_head6,
            this.__itxc_head7});
            this.__itxt_load_dte_row.Name = "__itxt_load_dte_row";
            this.__itxt_load_dte_row.StylePriority.UseBackColor = false;
            this.__itxt_load_dte_row.StylePriority.UseBorderColor = false;
            this.__itxt_load_dte_row.Weight = 0.8076924593773399D;
            // 
            // load_time_label
            // 
            this.load_time_label.BackColor = System.Drawing.Color.CornflowerBlue;
            this.load_time_label.BorderColor = System.Drawing.Color.Black;
            this.load_time_label.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.load_time_label.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.load_time_label.ForeColor = System.Drawing.Color.White;
            this.load_time_label.Name = "load_time_label";
            this.load_time_label.StyleName = "__itxt_DetailCN10";
            this.load_time_label.StylePriority.UseBorderColor = false;
            this.load_time_label.StylePriority.UseBorders = false;
            this.load_time_label.StylePriority.UseFont = false;
            this.load_time_label.StylePriority.UseTextAlignment = false;
            this.load_time_label.Text = "物料编码";
            this.load_time_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.load_time_label.Weight = 0.31203828450226234D;
            // 
            // __itxc_head2
            // 
            this.__itxc_head2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head2.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head2.ForeColor = System.Drawing.Color.White;
            this.__itxc_head2.Name = "__itxc_head2";
            this.__itxc_head2.StyleName = "__itxt_DetailCN10";
            this.__itxc_head2.StylePriority.UseBorderColor = false;
            this.__itxc_head2.StylePriority.UseBorders = false;
            this.__itxc_head2.StylePriority.UseFont = false;
            this.__itxc_head2.StylePriority.UseTextAlignment = false;
            this.__itxc_head2.Text = "列2";
            this.__itxc_head2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head2.Weight = 0.3120382845022624D;
            // 
            // __itxc_head3
            // 
            this.__itxc_head3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head3.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head3.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head3.ForeColor = System.Drawing.Color.White;
            this.__itxc_head3.Name = "__itxc_head3";
            this.__itxc_head3.StyleName = "__itxt_DetailCN10";
            this.__itxc_head3.StylePriority.UseBorderColor = false;
            this.__itxc_head3.StylePriority.UseBorders = false;
            this.__itxc_head3.StylePriority.UseFont = false;
            this.__itxc_head3.StylePriority.UseTextAlignment = false;
            this.__itxc_head3.Text = "物  料  名  称";
            this.__itxc_head3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head3.Weight = 0.8288551254239691D;
            // 
            // __itxc_head4
            // 
            this.__itxc_head4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head4.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head4.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head4.ForeColor = System.Drawing.Color.White;
            this.__itxc_head4.Name = "__itxc_head4";
            this.__itxc_head4.StyleName = "__itxt_DetailCN10";
            this.__itxc_head4.StylePriority.UseBorderColor = false;
            this.__itxc_head4.StylePriority.UseBorders = false;
            this.__itxc_head4.StylePriority.UseFont = false;
            this.__itxc_head4.StylePriority.UseTextAlignment = false;
            this.__itxc_head4.Text = "列4";
            this.__itxc_head4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head4.Weight = 0.3743493745523998D;
            // 
            // __itxc_head5
            // 
            this.__itxc_head5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head5.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head5.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head5.ForeColor = System.Drawing.Color.White;
            this.__itxc_head5.Name = "__itxc_head5";
            this.__itxc_head5.StyleName = "__itxt_DetailCN10";
            this.__itxc_head5.StylePriority.UseBorderColor = false;
            this.__itxc_head5.StylePriority.UseBorders = false;
            this.__itxc_head5.StylePriority.UseFont = false;
            this.__itxc_head5.StylePriority.UseTextAlignment = false;
            this.__itxc_head5.Text = "列5";
            this.__itxc_head5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head5.Weight = 0.4089430828666058D;
            // 
            // __itxc_head6
            // 
            this.__itxc_head6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head6.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head6.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head6.ForeColor = System.Drawing.Color.White;
            this.__itxc_head6.Name = "__itxc_head6";
            this.__itxc_head6.StyleName = "__itxt_DetailCN10";
            this.__itxc_head6.StylePriority.UseBorderColor = false;
            this.__itxc_head6.StylePriority.UseBorders = false;
            this.__itxc_head6.StylePriority.UseFont = false;
            this.__itxc_head6.StylePriority.UseTextAlignment = false;
            this.__itxc_head6.Text = "列6";
            this.__itxc_head6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head6.Weight = 0.38881799447142434D;
            // 
            // __itxc_head7
            // 
            this.__itxc_head7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_head7.BorderColor = System.Drawing.Color.Black;
            this.__itxc_head7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.__itxc_head7.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_head7.ForeColor = System.Drawing.Color.White;
            this.__itxc_head7.Name = "__itxc_head7";
            this.__itxc_head7.StyleName = "__itxt_DetailCN10";
            this.__itxc_head7.StylePriority.UseBorderColor = false;
            this.__itxc_head7.StylePriority.UseBorders = false;
            this.__itxc_head7.StylePriority.UseFont = false;
            this.__itxc_head7.StylePriority.UseTextAlignment = false;
            this.__itxc_head7.Text = "列7";
            this.__itxc_head7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_head7.Weight = 0.4164524909984825D;
            // 
            // __itxt_page_end
            // 
            this.__itxt_page_end.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_page_end.LocationFloat = new DevExpress.Utils.PointFloat(327.2969F, 0F);
            this.__itxt_page_end.Name = "__itxt_page_end";
            this.__itxt_page_end.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxt_page_end.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.__itxt_page_end.SizeF = new System.Drawing.SizeF(86.51642F, 17.25F);
            this.__itxt_page_end.StylePriority.UseFont = false;
            this.__itxt_page_end.StylePriority.UsePadding = false;
            this.__itxt_page_end.StylePriority.UseTextAlignment = false;
            this.__itxt_page_end.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxt_page_end.TextFormatString = "--{0:F0}--";
            // 
            // __itxl_pageEnd
            // 
            this.__itxl_pageEnd.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_pageEnd.LocationFloat = new DevExpress.Utils.PointFloat(665.4443F, 0F);
            this.__itxl_pageEnd.Name = "__itxl_pageEnd";
            this.__itxl_pageEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxl_pageEnd.SizeF = new System.Drawing.SizeF(69.375F, 17.25499F);
            this.__itxl_pageEnd.StylePriority.UseFont = false;
            this.__itxl_pageEnd.StylePriority.UsePadding = false;
            this.__itxl_pageEnd.StylePriority.UseTextAlignment = false;
            this.__itxl_pageEnd.Text = "【本页完】";
            this.__itxl_pageEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxl_dwcopies_label
            // 
            this.__itxl_dwcopies_label.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_dwcopies_label.LocationFloat = new DevExpress.Utils.PointFloat(252.2968F, 0.9999914F);
            this.__itxl_dwcopies_label.Name = "__itxl_dwcopies_label";
            this.__itxl_dwcopies_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxl_dwcopies_label.SizeF = new System.Drawing.SizeF(75F, 16.25499F);
            this.__itxl_dwcopies_label.StylePriority.UseFont = false;
            this.__itxl_dwcopies_label.StylePriority.UsePadding = false;
            this.__itxl_dwcopies_label.StylePriority.UseTextAlignment = false;
            this.__itxl_dwcopies_label.Text = "共：";
            this.__itxl_dwcopies_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxt_cpages
            // 
            this.__itxt_cpages.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_cpages.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 0F);
            this.__itxt_cpages.Name = "__itxt_cpages";
            this.__itxt_cpages.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxt_cpages.SizeF = new System.Drawing.SizeF(75F, 17.25F);
            this.__itxt_cpages.StylePriority.UseFont = false;
            this.__itxt_cpages.StylePriority.UsePadding = false;
            this.__itxt_cpages.StylePriority.UseTextAlignment = false;
            this.__itxt_cpages.Text = "客户名：";
            this.__itxt_cpages.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxl_zys
            // 
            this.__itxl_zys.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_zys.LocationFloat = new DevExpress.Utils.PointFloat(89.24181F, 0F);
            this.__itxl_zys.Name = "__itxl_zys";
            this.__itxl_zys.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxl_zys.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.__itxl_zys.SizeF = new System.Drawing.SizeF(107.29F, 17.255F);
            this.__itxl_zys.StylePriority.UseFont = false;
            this.__itxl_zys.StylePriority.UsePadding = false;
            this.__itxl_zys.StylePriority.UseTextAlignment = false;
            this.__itxl_zys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxl_zys.TextFormatString = "共{0}页";
            // 
            // __itxl_zzys
            // 
            this.__itxl_zzys.CanGrow = false;
            this.__itxl_zzys.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cleanFlg, "Text", "")});
            this.__itxl_zzys.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_zzys.ForeColor = System.Drawing.Color.Black;
            this.__itxl_zzys.LocationFloat = new DevExpress.Utils.PointFloat(369.1757F, 42.255F);
            this.__itxl_zzys.Name = "__itxl_zzys";
            this.__itxl_zzys.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.__itxl_zzys.SizeF = new System.Drawing.SizeF(122.7077F, 18.83332F);
            this.__itxl_zzys.StyleName = "__itxt_PageTitleCN1";
            this.__itxl_zzys.StylePriority.UseFont = false;
            this.__itxl_zzys.StylePriority.UsePadding = false;
            this.__itxl_zzys.StylePriority.UseTextAlignment = false;
            this.__itxl_zzys.Text = "zzys";
            this.__itxl_zzys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxl_zzys.WordWrap = false;
            // 
            // __itxt_pages
            // 
            this.__itxt_pages.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_pages.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 42.25499F);
            this.__itxt_pages.Name = "__itxt_pages";
            this.__itxt_pages.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxt_pages.SizeF = new System.Drawing.SizeF(345.8334F, 18.83333F);
            this.__itxt_pages.StyleName = "__itxt_PageTitleCN1";
            this.__itxt_pages.StylePriority.UseFont = false;
            this.__itxt_pages.StylePriority.UseTextAlignment = false;
            this.__itxt_pages.Text = "页        次：";
            this.__itxt_pages.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxl_zy
            // 
            this.__itxl_zy.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_zy.LocationFloat = new DevExpress.Utils.PointFloat(734.8193F, 0.9999914F);
            this.__itxl_zy.Name = "__itxl_zy";
            this.__itxl_zy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxl_zy.SizeF = new System.Drawing.SizeF(66.17731F, 16.25F);
            this.__itxl_zy.StylePriority.UseFont = false;
            this.__itxl_zy.StylePriority.UsePadding = false;
            this.__itxl_zy.StylePriority.UseTextAlignment = false;
            this.__itxl_zy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxl_djyq
            // 
            this.__itxl_djyq.BorderColor = System.Drawing.Color.Black;
            this.__itxl_djyq.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.LayoutID, "Text", "")});
            this.__itxl_djyq.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxl_djyq.ForeColor = System.Drawing.Color.MediumOrchid;
            this.__itxl_djyq.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 19.255F);
            this.__itxl_djyq.Name = "__itxl_djyq";
            this.__itxl_djyq.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxl_djyq.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.__itxl_djyq.StyleName = "__itxt_PageTitleCN1";
            this.__itxl_djyq.StylePriority.UseBorderColor = false;
            this.__itxl_djyq.StylePriority.UseFont = false;
            this.__itxl_djyq.Text = "__itxt_djyq";
            // 
            // __itxt_titl
            // 
            this.__itxt_titl.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_titl.LocationFloat = new DevExpress.Utils.PointFloat(491.8608F, 0.9999914F);
            this.__itxt_titl.Name = "__itxt_titl";
            this.__itxt_titl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxt_titl.SizeF = new System.Drawing.SizeF(80.00009F, 16.25F);
            this.__itxt_titl.StylePriority.UseFont = false;
            this.__itxt_titl.StylePriority.UsePadding = false;
            this.__itxt_titl.StylePriority.UseTextAlignment = false;
            this.__itxt_titl.Text = "二联合并表(客户)";
            this.__itxt_titl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxt_filltime
            // 
            this.__itxt_filltime.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_filltime.LocationFloat = new DevExpress.Utils.PointFloat(571.861F, 0.9999914F);
            this.__itxt_filltime.Name = "__itxt_filltime";
            this.__itxt_filltime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.__itxt_filltime.SizeF = new System.Drawing.SizeF(39.58331F, 16.25F);
            this.__itxt_filltime.StylePriority.UseFont = false;
            this.__itxt_filltime.StylePriority.UsePadding = false;
            this.__itxt_filltime.StylePriority.UseTextAlignment = false;
            this.__itxt_filltime.Text = "【日期】";
            this.__itxt_filltime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxb_logo
            // 
            this.__itxb_logo.LocationFloat = new DevExpress.Utils.PointFloat(645.9966F, 27.67166F);
            this.__itxb_logo.Name = "__itxb_logo";
            this.__itxb_logo.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.__itxb_logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // __itxpb_clientinfo
            // 
            this.__itxpb_clientinfo.Font = new System.Drawing.Font("宋体", 8F);
            this.__itxpb_clientinfo.ForeColor = System.Drawing.Color.Black;
            this.__itxpb_clientinfo.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 73.25999F);
            this.__itxpb_clientinfo.Name = "__itxpb_clientinfo";
            this.__itxpb_clientinfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.__itxpr_clientinforow});
            this.__itxpb_clientinfo.SizeF = new System.Drawing.SizeF(365.796F, 18.38017F);
            this.__itxpb_clientinfo.StylePriority.UseFont = false;
            this.__itxpb_clientinfo.StylePriority.UseForeColor = false;
            this.__itxpb_clientinfo.StylePriority.UseTextAlignment = false;
            this.__itxpb_clientinfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __itxpr_clientinforow
            // 
            this.__itxpr_clientinforow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.__itxpc_addresses_label,
            this.__itxpc_custordes_compphones,
            this.__itxpc_phones_label,
            this.__itxpc_compphones});
            this.__itxpr_clientinforow.Name = "__itxpr_clientinforow";
            this.__itxpr_clientinforow.Weight = 1D;
            // 
            // __itxpc_addresses_label
            // 
            this.__itxpc_addresses_label.BackColor = System.Drawing.Color.Transparent;
            this.__itxpc_addresses_label.BorderColor = System.Drawing.Color.Black;
            this.__itxpc_addresses_label.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxpc_addresses_label.ForeColor = System.Drawing.Color.Black;
            this.__itxpc_addresses_label.Name = "__itxpc_addresses_label";
            this.__itxpc_addresses_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxpc_addresses_label.StyleName = "__itxt_DetailCN11";
            this.__itxpc_addresses_label.StylePriority.UseBackColor = false;
            this.__itxpc_addresses_label.StylePriority.UseBorderColor = false;
            this.__itxpc_addresses_label.StylePriority.UseFont = false;
            this.__itxpc_addresses_label.StylePriority.UseTextAlignment = false;
            this.__itxpc_addresses_label.Text = "地址：";
            this.__itxpc_addresses_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxpc_addresses_label.Weight = 0.041124693541873404D;
            // 
            // __itxpc_custordes_compphones
            // 
            this.__itxpc_custordes_compphones.BackColor = System.Drawing.Color.Transparent;
            this.__itxpc_custordes_compphones.BorderColor = System.Drawing.Color.Black;
            this.__itxpc_custordes_compphones.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClientInfo, "Text", "")});
            this.__itxpc_custordes_compphones.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxpc_custordes_compphones.ForeColor = System.Drawing.Color.Black;
            this.__itxpc_custordes_compphones.Name = "__itxpc_custordes_compphones";
            this.__itxpc_custordes_compphones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxpc_custordes_compphones.StyleName = "__itxt_DetailTitleStyle";
            this.__itxpc_custordes_compphones.StylePriority.UseBackColor = false;
            this.__itxpc_custordes_compphones.StylePriority.UseBorderColor = false;
            this.__itxpc_custordes_compphones.StylePriority.UseFont = false;
            this.__itxpc_custordes_compphones.StylePriority.UseTextAlignment = false;
            this.__itxpc_custordes_compphones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxpc_custordes_compphones.Weight = 0.0811200449817005D;
            // 
            // __itxpc_phones_label
            // 
            this.__itxpc_phones_label.BackColor = System.Drawing.Color.Transparent;
            this.__itxpc_phones_label.BorderColor = System.Drawing.Color.Black;
            this.__itxpc_phones_label.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxpc_phones_label.ForeColor = System.Drawing.Color.Black;
            this.__itxpc_phones_label.Name = "__itxpc_phones_label";
            this.__itxpc_phones_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxpc_phones_label.StyleName = "__itxt_DetailCN11";
            this.__itxpc_phones_label.StylePriority.UseBackColor = false;
            this.__itxpc_phones_label.StylePriority.UseBorderColor = false;
            this.__itxpc_phones_label.StylePriority.UseFont = false;
            this.__itxpc_phones_label.StylePriority.UseTextAlignment = false;
            this.__itxpc_phones_label.Text = "电话：";
            this.__itxpc_phones_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxpc_phones_label.Weight = 0.04164274973707592D;
            // 
            // __itxpc_compphones
            // 
            this.__itxpc_compphones.BackColor = System.Drawing.Color.Transparent;
            this.__itxpc_compphones.BorderColor = System.Drawing.Color.Black;
            this.__itxpc_compphones.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ghsbh, "Text", "")});
            this.__itxpc_compphones.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxpc_compphones.ForeColor = System.Drawing.Color.Black;
            this.__itxpc_compphones.Name = "__itxpc_compphones";
            this.__itxpc_compphones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.__itxpc_compphones.StyleName = "__itxt_DetailTitleStyle";
            this.__itxpc_compphones.StylePriority.UseBackColor = false;
            this.__itxpc_compphones.StylePriority.UseBorderColor = false;
            this.__itxpc_compphones.StylePriority.UseFont = false;
            this.__itxpc_compphones.StylePriority.UseTextAlignment = false;
            this.__itxpc_compphones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.__itxpc_compphones.Weight = 0.08781054294420504D;
            // 
            // __itxt_DetailTitle
            // 
            this.__itxt_DetailTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.__itxt_detailtitle_content});
            this.__itxt_DetailTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DORLETEC_SHOP_ORDERPRODUCT_V_DYCXSJB.PNUM", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.__itxt_DetailTitle.HeightF = 45.07339F;
            this.__itxt_DetailTitle.Name = "__itxt_DetailTitle";
            this.__itxt_DetailTitle.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.__itxt_DetailTitle.RepeatEveryPage = true;
            this.__itxt_DetailTitle.Visible = false;
            // 
            // __itxt_detailtitle_content
            // 
            this.__itxt_detailtitle_content.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxt_detailtitle_content.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxt_detailtitle_content.LocationFloat = new DevExpress.Utils.PointFloat(14.24182F, 5.490049F);
            this.__itxt_detailtitle_content.Name = "__itxt_detailtitle_content";
            this.__itxt_detailtitle_content.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.__itxt_detailtitlerow});
            this.__itxt_detailtitle_content.SizeF = new System.Drawing.SizeF(786.83F, 39.58334F);
            this.__itxt_detailtitle_content.StylePriority.UseBackColor = false;
            this.__itxt_detailtitle_content.StylePriority.UseFont = false;
            // 
            // __itxt_detailtitlerow
            // 
            this.__itxt_detailtitlerow.BackColor = System.Drawing.Color.DarkOrange;
            this.__itxt_detailtitlerow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.__itxc_pnum,
            this.__itxc_pname,
            this.__itxc_inputhand,
            this.__itxc_num,
            this.__itxc_unitdesc,
            this.__itxc_uname2,
            this.__itxc_upric,
            this.__itxc_amount});
            this.__itxt_detailtitlerow.Name = "__itxt_detailtitlerow";
            this.__itxt_detailtitlerow.StylePriority.UseBackColor = false;
            this.__itxt_detailtitlerow.StylePriority.UseBorderColor = false;
            this.__itxt_detailtitlerow.Weight = 0.8076924593773399D;
            // 
            // __itxc_pnum
            // 
            this.__itxc_pnum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_pnum.BorderColor = System.Drawing.Color.Black;
            this.__itxc_pnum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.__itxc_pnum.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_pnum.ForeColor = System.Drawing.Color.White;
            this.__itxc_pnum.Name = "__itxc_pnum";
            this.__itxc_pnum.StyleName = "__itxt_DetailCN10";
            this.__itxc_pnum.StylePriority.UseBorderColor = false;
            this.__itxc_pnum.StylePriority.UseBorders = false;
            this.__itxc_pnum.StylePriority.UseFont = false;
            this.__itxc_pnum.StylePriority.UseTextAlignment = false;
            this.__itxc_pnum.Text = "物料编码";
            this.__itxc_pnum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_pnum.Weight = 0.2705852720753201D;
            // 
            // __itxc_pname
            // 
            this.__itxc_pname.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_pname.BorderColor = System.Drawing.Color.Black;
            this.__itxc_pname.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_pname.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_pname.ForeColor = System.Drawing.Color.White;
            this.__itxc_pname.Name = "__itxc_pname";
            this.__itxc_pname.StyleName = "__itxt_DetailCN10";
            this.__itxc_pname.StylePriority.UseBorderColor = false;
            this.__itxc_pname.StylePriority.UseBorders = false;
            this.__itxc_pname.StylePriority.UseFont = false;
            this.__itxc_pname.StylePriority.UseTextAlignment = false;
            this.__itxc_pname.Text = "物  料  名  称";
            this.__itxc_pname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_pname.Weight = 0.734445781535425D;
            // 
            // __itxc_inputhand
            // 
            this.__itxc_inputhand.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_inputhand.BorderColor = System.Drawing.Color.Black;
            this.__itxc_inputhand.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_inputhand.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_inputhand.ForeColor = System.Drawing.Color.White;
            this.__itxc_inputhand.Name = "__itxc_inputhand";
            this.__itxc_inputhand.StyleName = "__itxt_DetailCN10";
            this.__itxc_inputhand.StylePriority.UseBorderColor = false;
            this.__itxc_inputhand.StylePriority.UseBorders = false;
            this.__itxc_inputhand.StylePriority.UseFont = false;
            this.__itxc_inputhand.StylePriority.UseTextAlignment = false;
            this.__itxc_inputhand.Text = "入库经手人";
            this.__itxc_inputhand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_inputhand.Weight = 0.20508428832553577D;
            // 
            // __itxc_num
            // 
            this.__itxc_num.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_num.BorderColor = System.Drawing.Color.Black;
            this.__itxc_num.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_num.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_num.ForeColor = System.Drawing.Color.White;
            this.__itxc_num.Name = "__itxc_num";
            this.__itxc_num.StyleName = "__itxt_DetailCN10";
            this.__itxc_num.StylePriority.UseBorderColor = false;
            this.__itxc_num.StylePriority.UseBorders = false;
            this.__itxc_num.StylePriority.UseFont = false;
            this.__itxc_num.StylePriority.UseTextAlignment = false;
            this.__itxc_num.Text = "数    量";
            this.__itxc_num.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_num.Weight = 0.4926091025200144D;
            // 
            // __itxc_unitdesc
            // 
            this.__itxc_unitdesc.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_unitdesc.BorderColor = System.Drawing.Color.Black;
            this.__itxc_unitdesc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_unitdesc.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_unitdesc.ForeColor = System.Drawing.Color.White;
            this.__itxc_unitdesc.Name = "__itxc_unitdesc";
            this.__itxc_unitdesc.StyleName = "__itxt_DetailCN10";
            this.__itxc_unitdesc.StylePriority.UseBorderColor = false;
            this.__itxc_unitdesc.StylePriority.UseBorders = false;
            this.__itxc_unitdesc.StylePriority.UseFont = false;
            this.__itxc_unitdesc.StylePriority.UseTextAlignment = false;
            this.__itxc_unitdesc.Text = "单位";
            this.__itxc_unitdesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_unitdesc.Weight = 0.17574793138772155D;
            // 
            // __itxc_uname2
            // 
            this.__itxc_uname2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_uname2.BorderColor = System.Drawing.Color.Black;
            this.__itxc_uname2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_uname2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_uname2.ForeColor = System.Drawing.Color.White;
            this.__itxc_uname2.Name = "__itxc_uname2";
            this.__itxc_uname2.StyleName = "__itxt_DetailCN10";
            this.__itxc_uname2.StylePriority.UseBorderColor = false;
            this.__itxc_uname2.StylePriority.UseBorders = false;
            this.__itxc_uname2.StylePriority.UseFont = false;
            this.__itxc_uname2.StylePriority.UseTextAlignment = false;
            this.__itxc_uname2.Text = "单位1";
            this.__itxc_uname2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_uname2.Weight = 0.21850462916678674D;
            // 
            // __itxc_upric
            // 
            this.__itxc_upric.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_upric.BorderColor = System.Drawing.Color.Black;
            this.__itxc_upric.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_upric.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_upric.ForeColor = System.Drawing.Color.White;
            this.__itxc_upric.Multiline = true;
            this.__itxc_upric.Name = "__itxc_upric";
            this.__itxc_upric.StyleName = "__itxt_DetailCN10";
            this.__itxc_upric.StylePriority.UseBorderColor = false;
            this.__itxc_upric.StylePriority.UseBorders = false;
            this.__itxc_upric.StylePriority.UseFont = false;
            this.__itxc_upric.StylePriority.UseTextAlignment = false;
            this.__itxc_upric.Text = "系数";
            this.__itxc_upric.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_upric.Weight = 0.17574792171973125D;
            // 
            // __itxc_amount
            // 
            this.__itxc_amount.BackColor = System.Drawing.Color.CornflowerBlue;
            this.__itxc_amount.BorderColor = System.Drawing.Color.Black;
            this.__itxc_amount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.__itxc_amount.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__itxc_amount.ForeColor = System.Drawing.Color.Black;
            this.__itxc_amount.Multiline = true;
            this.__itxc_amount.Name = "__itxc_amount";
            this.__itxc_amount.StyleName = "__itxt_DetailCN10";
            this.__itxc_amount.StylePriority.UseBorderColor = false;
            this.__itxc_amount.StylePriority.UseBorders = false;
            this.__itxc_amount.StylePriority.UseFont = false;
            this.__itxc_amount.StylePriority.UseForeColor = false;
            this.__itxc_amount.StylePriority.UseTextAlignment = false;
            this.__itxc_amount.Text = "标记";
            this.__itxc_amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.__itxc_amount.Weight = 0.5927083510452213D;
            // 
            // DetailCount
            // 
            this.DetailCount.Description = "DetailCount";
            this.DetailCount.Name = "DetailCount";
            this.DetailCount.Visible = false;
            // 
            // DetailTitlePartion
            // 
            this.DetailTitlePartion.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.__itxt_detail_end_line});
            this.DetailTitlePartion.HeightF = 11.36465F;
            this.DetailTitlePartion.Name = "DetailTitlePartion";
            this.DetailTitlePartion.Visible = false;
            // 
            // __itxt_detail_end_line
            // 
            this.__itxt_detail_end_line.LocationFloat = new DevExpress.Utils.PointFloat(14.16656F, 0F);
            this.__itxt_detail_end_line.Name = "__itxt_detail_end_line";
            this.__itxt_detail_end_line.SizeF = new System.Drawing.SizeF(786.83F, 2F);
            // 
            // RPTTradingStatistics
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.BottomPartion,
            this.TopPartion,
            this.__itxt_DetailTitle,
            this.DetailTitlePartion});
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 10F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cleanFlg,
            this.LayoutID,
            this.ShowLongDate,
            this.ShowCopyFlg,
            this.ClientInfo,
            this.ghsbh,
            this.LDistrict,
            this.DetailCount});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.__itxt_PageTitleCN1,
            this.__itxt_DetailCN11,
            this.__itxt_DetailTitleStyle,
            this.__itxt_DetailTitleCN5,
            this.__itxt_DetailCN6,
            this.__itxt_PageTitleCN2,
            this.__itxt_DetailCN10,
            this.__itxt_DetailTitleCN4,
            this.__itxt_EvenStyle,
            this.__itxt_OddStyle});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_empty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_load_dte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxpb_clientinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.__itxt_detailtitle_content)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        
        private DevExpress.XtraReports.Parameters.Parameter ghsbh;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailTitleStyle;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailCN11;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_OddStyle;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailCN10;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_EvenStyle;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailCN6;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailTitleCN5;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_DetailTitleCN4;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_PageTitleCN2;
        
        private DevExpress.XtraReports.UI.XRControlStyle __itxt_PageTitleCN1;
        
        private DevExpress.XtraReports.UI.PageFooterBand BottomPartion;
        
        private DevExpress.XtraReports.UI.XRLine __itxtb_bottomLine;
        
        private DevExpress.XtraReports.UI.PageHeaderBand TopPartion;
        
        private DevExpress.XtraReports.UI.XRLine __itxtb_topLine;
        
        private DevExpress.XtraReports.UI.XRTable __itxt_load_dte;
        
        private DevExpress.XtraReports.UI.XRTableRow __itxt_load_dte_row;
        
        private DevExpress.XtraReports.UI.XRTableCell load_time_label;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head2;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head3;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head4;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head5;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head6;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_head7;
        
        private DevExpress.XtraReports.UI.XRPageInfo __itxt_page_end;
        
        private DevExpress.XtraReports.UI.XRLabel __itxl_pageEnd;
        
        private DevExpress.XtraReports.UI.XRLabel __itxl_dwcopies_label;
        
        private DevExpress.XtraReports.UI.XRLabel __itxt_cpages;
        
        private DevExpress.XtraReports.UI.XRPageInfo __itxl_zys;
        
        private DevExpress.XtraReports.UI.XRLabel __itxl_zzys;
        
        private DevExpress.XtraReports.UI.XRLabel __itxt_pages;
        
        private DevExpress.XtraReports.UI.XRPageInfo __itxl_zy;
        
        private DevExpress.XtraReports.UI.XRLabel __itxl_djyq;
        
        private DevExpress.XtraReports.UI.XRLabel __itxt_titl;
        
        private DevExpress.XtraReports.UI.XRLabel __itxt_filltime;
        
        private DevExpress.XtraReports.UI.XRPictureBox __itxb_logo;
        
        private DevExpress.XtraReports.UI.XRTable __itxpb_clientinfo;
        
        private DevExpress.XtraReports.UI.XRTableRow __itxpr_clientinforow;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxpc_addresses_label;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxpc_custordes_compphones;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxpc_phones_label;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxpc_compphones;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand __itxt_DetailTitle;
        
        private DevExpress.XtraReports.UI.XRTable __itxt_detailtitle_content;
        
        private DevExpress.XtraReports.UI.XRTableRow __itxt_detailtitlerow;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_pnum;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_pname;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_inputhand;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_num;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_unitdesc;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_uname2;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_upric;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_amount;
        
        private DevExpress.XtraReports.Parameters.Parameter DetailCount;
        
        private DevExpress.XtraReports.UI.GroupFooterBand DetailTitlePartion;
        
        private DevExpress.XtraReports.UI.XRLine __itxt_detail_end_line;
        
        private DevExpress.XtraReports.UI.XRTable __itxt_empty;
        
        private DevExpress.XtraReports.UI.XRTableRow __itxr_emptyrow;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty1;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty2;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty3;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty4;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty5;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty6;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty7;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_empty8;
        
        private DevExpress.XtraReports.UI.XRTable __itxt_number;
        
        private DevExpress.XtraReports.UI.XRTableRow __itxr_row1;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_count;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_product;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_inputhandname;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_quantity;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_volunit;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_unit_name2;
        
        private DevExpress.XtraReports.UI.XRTableCell __itxc_unit_price;
        
        private DevExpress.XtraReports.Parameters.Parameter ClientInfo;
        
        private DevExpress.XtraReports.Parameters.Parameter LayoutID;
        
        private DevExpress.XtraReports.Parameters.Parameter cleanFlg;
        
        private DevExpress.XtraReports.Parameters.Parameter ShowLongDate;
        
        private DevExpress.XtraReports.Parameters.Parameter ShowCopyFlg;
        
        private DevExpress.XtraReports.Parameters.Parameter LDistrict;
    }
}
