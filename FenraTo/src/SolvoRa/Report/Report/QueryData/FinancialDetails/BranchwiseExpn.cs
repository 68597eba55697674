/*
 * Lays out a landscape A4 report of amounts in columns. InitializeComponent creates every band,
 * label, line, parameter and style, and sets their properties between BeginInit and EndInit. It
 * then registers the bands, hidden parameters and style sheet on the report. Detail labels bind by
 * field name to the report's data source and print one row per record, while the page-header
 * labels bind to hidden parameters. GroupHeader1 draws a two-row column heading whose cells line
 * up with the detail cells beneath.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using DevExpress.XtraReports.Service;

namespace SolvoRa.Report.Report.QueryData.FinancialDetails
{
    public partial class BranchwiseExpn : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Builds the A4 landscape layout. The page is 1169 wide with margins of 10 each side,
        /// leaving 1149 usable. The columns end at 1077.252 + 55.979 = 1133.231, which matches the
        /// width of both rules, so any column added or widened must fit in the remaining 15.8.
        /// </summary>
        void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.curr_open_rent = new DevExpress.XtraReports.UI.XRLabel();
            this.curr_open_inst = new DevExpress.XtraReports.UI.XRLabel();
            this.curr_opening_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.curr_opening_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.curr_opening_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_expn_apr_4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_expn_apr_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_expn_apr_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_expn_apr_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_8 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo7 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo8 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xr_yearname_label = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_report_name = new DevExpress.XtraReports.UI.XRLabel();
            this.hold_search = new DevExpress.XtraReports.Parameters.Parameter();
            this.xr_salary_label = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_branch_set = new DevExpress.XtraReports.UI.XRLabel();
            this.parm_branch_set = new DevExpress.XtraReports.Parameters.Parameter();
            this.xr_acyear_label = new DevExpress.XtraReports.UI.XRLabel();
            this.parm_acyear_label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.lbl_55 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_monthname = new DevExpress.XtraReports.UI.XRLabel();
            this.HidParm_MonthName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xr_head_office_set = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_28 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lbl_55_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xr_hofc_amt_10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_amt_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_income_10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_income_9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_income_5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_hofc_income_4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_income_apr_16 = new DevExpress.XtraReports.UI.XRLabel();
            this.parm_year = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.Class_close_expense_col = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_close_income_col = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_dateColumse = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_details_odd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_details = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_groupheader_title_expense = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_groupheader_title_income = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_groupheader_ = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_groupheader_title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Class_model_name = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.curr_open_rent,
            this.curr_open_inst,
            this.curr_opening_3,
            this.curr_opening_2,
            this.curr_opening_1,
            this.xr_expn_apr_4,
            this.xr_expn_apr_3,
            this.xr_expn_apr_2,
            this.xr_expn_apr_1,
            this.xr_income_apr_1,
            this.xr_income_apr_2,
            this.xr_income_apr_3,
            this.xr_income_apr_4,
            this.xr_income_apr_5,
            this.xr_income_apr_6,
            this.xr_income_apr_7,
            this.xr_income_apr_8});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // curr_open_rent
            // 
            this.curr_open_rent.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.curr_open_rent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "curr_open_rent", "{0:n2}")});
            this.curr_open_rent.EvenStyleName = "Class_details_odd";
            this.curr_open_rent.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.curr_open_rent.ForeColor = System.Drawing.Color.Black;
            this.curr_open_rent.LocationFloat = new DevExpress.Utils.PointFloat(1077.252F, 0F);
            this.curr_open_rent.Name = "curr_open_rent";
            this.curr_open_rent.OddStyleName = "Class_details";
            this.curr_open_rent.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.curr_open_rent.SizeF = new System.Drawing.SizeF(55.97913F, 20F);
            this.curr_open_rent.StylePriority.UseBorders = false;
            this.curr_open_rent.StylePriority.UseFont = false;
            this.curr_open_rent.StylePriority.UsePadding = false;
            this.curr_open_rent.StylePriority.UseTextAlignment = false;
            this.curr_open_rent.Text = "curr_open_rent";
            this.curr_open_rent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // curr_open_inst
            // 
            this.curr_open_inst.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.curr_open_inst.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "curr_open_inst", "{0:n2}")});
            this.curr_open_inst.EvenStyleName = "Class_details_odd";
            this.curr_open_inst.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.curr_open_inst.ForeColor = System.Drawing.Color.Black;
            this.curr_open_inst.LocationFloat = new DevExpress.Utils.PointFloat(1023.917F, 0F);
            this.curr_open_inst.Name = "curr_open_inst";
            this.curr_open_inst.OddStyleName = "Class_details";
            this.curr_open_inst.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.curr_open_inst.SizeF = new System.Drawing.SizeF(53.3349F, 20F);
            this.curr_open_inst.StylePriority.UseBorders = false;
            this.curr_open_inst.StylePriority.UseFont = false;
            this.curr_open_inst.StylePriority.UsePadding = false;
            this.curr_open_inst.StylePriority.UseTextAlignment = false;
            this.curr_open_inst.Text = "curr_open_inst";
            this.curr_open_inst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // curr_opening_3
            // 
            this.curr_opening_3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.curr_opening_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "open_inst_3", "{0:n2}")});
            this.curr_opening_3.EvenStyleName = "Class_details_odd";
            this.curr_opening_3.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.curr_opening_3.ForeColor = System.Drawing.Color.Black;
            this.curr_opening_3.LocationFloat = new DevExpress.Utils.PointFloat(959.6459F, 0F);
            this.curr_opening_3.Name = "curr_opening_3";
            this.curr_opening_3.OddStyleName = "Class_details";
            this.curr_opening_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.curr_opening_3.SizeF = new System.Drawing.SizeF(64.27075F, 20F);
            this.curr_opening_3.StylePriority.UseBorders = false;
            this.curr_opening_3.StylePriority.UseFont = false;
            this.curr_opening_3.StylePriority.UsePadding = false;
            this.curr_opening_3.StylePriority.UseTextAlignment = false;
            this.curr_opening_3.Text = "curr_opening_3";
            this.curr_opening_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // curr_opening_2
            // 
            this.curr_opening_2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.curr_opening_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "open_rent_3", "{0:n2}")});
            this.curr_opening_2.EvenStyleName = "Class_details_odd";
            this.curr_opening_2.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.curr_opening_2.ForeColor = System.Drawing.Color.Black;
            this.curr_opening_2.LocationFloat = new DevExpress.Utils.PointFloat(899.1254F, 0F);
            this.curr_opening_2.Name = "curr_opening_2";
            this.curr_opening_2.OddStyleName = "Class_details";
            this.curr_opening_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.curr_opening_2.SizeF = new System.Drawing.SizeF(60.52057F, 20F);
            this.curr_opening_2.StylePriority.UseBorders = false;
            this.curr_opening_2.StylePriority.UseFont = false;
            this.curr_opening_2.StylePriority.UsePadding = false;
            this.curr_opening_2.StylePriority.UseTextAlignment = false;
            this.curr_opening_2.Text = "curr_opening_2";
            this.curr_opening_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // curr_opening_1
            // 
            this.curr_opening_1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.curr_opening_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "open_inst_3", "{0:n2}")});
            this.curr_opening_1.EvenStyleName = "Class_details_odd";
            this.curr_opening_1.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.curr_opening_1.ForeColor = System.Drawing.Color.Black;
            this.curr_opening_1.LocationFloat = new DevExpress.Utils.PointFloat(834.9587F, 0F);
            this.curr_opening_1.Name = "curr_opening_1";
            this.curr_opening_1.OddStyleName = "Class_details";
            this.curr_opening_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.curr_opening_1.SizeF = new System.Drawing.SizeF(64.16663F, 20F);
            this.curr_opening_1.StylePriority.UseBorders = false;
            this.curr_opening_1.StylePriority.UseFont = false;
            this.curr_opening_1.StylePriority.UsePadding = false;
            this.curr_opening_1.StylePriority.UseTextAlignment = false;
            this.curr_opening_1.Text = "curr_opening_1";
            this.curr_opening_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_expn_apr_4
            // 
            this.xr_expn_apr_4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_expn_apr_4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "expn_apr_31", "{0:n2}")});
            this.xr_expn_apr_4.EvenStyleName = "Class_details_odd";
            this.xr_expn_apr_4.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_expn_apr_4.ForeColor = System.Drawing.Color.Black;
            this.xr_expn_apr_4.LocationFloat = new DevExpress.Utils.PointFloat(776.0835F, 0F);
            this.xr_expn_apr_4.Name = "xr_expn_apr_4";
            this.xr_expn_apr_4.OddStyleName = "Class_details";
            this.xr_expn_apr_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_expn_apr_4.SizeF = new System.Drawing.SizeF(58.87524F, 20F);
            this.xr_expn_apr_4.StylePriority.UseBorders = false;
            this.xr_expn_apr_4.StylePriority.UseFont = false;
            this.xr_expn_apr_4.StylePriority.UsePadding = false;
            this.xr_expn_apr_4.StylePriority.UseTextAlignment = false;
            this.xr_expn_apr_4.Text = "xr_expn_apr_4";
            this.xr_expn_apr_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_expn_apr_3
            // 
            this.xr_expn_apr_3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_expn_apr_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "expn_apr_30", "{0:n2}")});
            this.xr_expn_apr_3.EvenStyleName = "Class_details_odd";
            this.xr_expn_apr_3.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_expn_apr_3.ForeColor = System.Drawing.Color.Black;
            this.xr_expn_apr_3.LocationFloat = new DevExpress.Utils.PointFloat(711.9587F, 0F);
            this.xr_expn_apr_3.Name = "xr_expn_apr_3";
            this.xr_expn_apr_3.OddStyleName = "Class_details";
            this.xr_expn_apr_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_expn_apr_3.SizeF = new System.Drawing.SizeF(64.12482F, 20F);
            this.xr_expn_apr_3.StylePriority.UseBorders = false;
            this.xr_expn_apr_3.StylePriority.UseFont = false;
            this.xr_expn_apr_3.StylePriority.UsePadding = false;
            this.xr_expn_apr_3.StylePriority.UseTextAlignment = false;
            this.xr_expn_apr_3.Text = "xr_expn_apr_3";
            this.xr_expn_apr_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_expn_apr_2
            // 
            this.xr_expn_apr_2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_expn_apr_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "expn_apr_29", "{0:n2}")});
            this.xr_expn_apr_2.EvenStyleName = "Class_details_odd";
            this.xr_expn_apr_2.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_expn_apr_2.ForeColor = System.Drawing.Color.Black;
            this.xr_expn_apr_2.LocationFloat = new DevExpress.Utils.PointFloat(648.6672F, 0F);
            this.xr_expn_apr_2.Name = "xr_expn_apr_2";
            this.xr_expn_apr_2.OddStyleName = "Class_details";
            this.xr_expn_apr_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_expn_apr_2.SizeF = new System.Drawing.SizeF(63.29144F, 20F);
            this.xr_expn_apr_2.StylePriority.UseBorders = false;
            this.xr_expn_apr_2.StylePriority.UseFont = false;
            this.xr_expn_apr_2.StylePriority.UsePadding = false;
            this.xr_expn_apr_2.StylePriority.UseTextAlignment = false;
            this.xr_expn_apr_2.Text = "xr_expn_apr_2";
            this.xr_expn_apr_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_expn_apr_1
            // 
            this.xr_expn_apr_1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_expn_apr_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "expn_apr_28", "{0:n2}")});
            this.xr_expn_apr_1.EvenStyleName = "Class_details_odd";
            this.xr_expn_apr_1.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_expn_apr_1.ForeColor = System.Drawing.Color.Black;
            this.xr_expn_apr_1.LocationFloat = new DevExpress.Utils.PointFloat(592.6881F, 0F);
            this.xr_expn_apr_1.Name = "xr_expn_apr_1";
            this.xr_expn_apr_1.OddStyleName = "Class_details";
            this.xr_expn_apr_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_expn_apr_1.SizeF = new System.Drawing.SizeF(55.97913F, 20F);
            this.xr_expn_apr_1.StylePriority.UseBorders = false;
            this.xr_expn_apr_1.StylePriority.UseFont = false;
            this.xr_expn_apr_1.StylePriority.UsePadding = false;
            this.xr_expn_apr_1.StylePriority.UseTextAlignment = false;
            this.xr_expn_apr_1.Text = "xr_expn_apr_1";
            this.xr_expn_apr_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_1
            // 
            this.xr_income_apr_1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_1", "{0:n2}")});
            this.xr_income_apr_1.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_1.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_1.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_1.LocationFloat = new DevExpress.Utils.PointFloat(537.2699F, 0F);
            this.xr_income_apr_1.Name = "xr_income_apr_1";
            this.xr_income_apr_1.OddStyleName = "Class_details";
            this.xr_income_apr_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_1.SizeF = new System.Drawing.SizeF(55.41821F, 20F);
            this.xr_income_apr_1.StylePriority.UseBorders = false;
            this.xr_income_apr_1.StylePriority.UseFont = false;
            this.xr_income_apr_1.StylePriority.UsePadding = false;
            this.xr_income_apr_1.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_1.Text = "xr_income_apr_1";
            this.xr_income_apr_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_2
            // 
            this.xr_income_apr_2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_2", "{0:n2}")});
            this.xr_income_apr_2.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_2.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_2.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_2.LocationFloat = new DevExpress.Utils.PointFloat(468.8324F, 0F);
            this.xr_income_apr_2.Name = "xr_income_apr_2";
            this.xr_income_apr_2.OddStyleName = "Class_details";
            this.xr_income_apr_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_2.SizeF = new System.Drawing.SizeF(68.4375F, 20F);
            this.xr_income_apr_2.StylePriority.UseBorders = false;
            this.xr_income_apr_2.StylePriority.UseFont = false;
            this.xr_income_apr_2.StylePriority.UsePadding = false;
            this.xr_income_apr_2.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_2.Text = "xr_income_apr_2";
            this.xr_income_apr_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_3
            // 
            this.xr_income_apr_3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_3", "{0:n2}")});
            this.xr_income_apr_3.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_3.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_3.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_3.LocationFloat = new DevExpress.Utils.PointFloat(408.3118F, 0F);
            this.xr_income_apr_3.Name = "xr_income_apr_3";
            this.xr_income_apr_3.OddStyleName = "Class_details";
            this.xr_income_apr_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_3.SizeF = new System.Drawing.SizeF(60.5206F, 20F);
            this.xr_income_apr_3.StylePriority.UseBorders = false;
            this.xr_income_apr_3.StylePriority.UseFont = false;
            this.xr_income_apr_3.StylePriority.UsePadding = false;
            this.xr_income_apr_3.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_3.Text = "xr_income_apr_3";
            this.xr_income_apr_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_4
            // 
            this.xr_income_apr_4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_4", "{0:n2}")});
            this.xr_income_apr_4.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_4.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_4.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_4.LocationFloat = new DevExpress.Utils.PointFloat(347.0202F, 0F);
            this.xr_income_apr_4.Name = "xr_income_apr_4";
            this.xr_income_apr_4.OddStyleName = "Class_details";
            this.xr_income_apr_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_4.SizeF = new System.Drawing.SizeF(61.29163F, 20F);
            this.xr_income_apr_4.StylePriority.UseBorders = false;
            this.xr_income_apr_4.StylePriority.UseFont = false;
            this.xr_income_apr_4.StylePriority.UsePadding = false;
            this.xr_income_apr_4.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_4.Text = "xr_income_apr_4";
            this.xr_income_apr_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_5
            // 
            this.xr_income_apr_5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_5", "{0:n2}")});
            this.xr_income_apr_5.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_5.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_5.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_5.LocationFloat = new DevExpress.Utils.PointFloat(285.0199F, 0F);
            this.xr_income_apr_5.Name = "xr_income_apr_5";
            this.xr_income_apr_5.OddStyleName = "Class_details";
            this.xr_income_apr_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_5.SizeF = new System.Drawing.SizeF(62.00024F, 20F);
            this.xr_income_apr_5.StylePriority.UseBorders = false;
            this.xr_income_apr_5.StylePriority.UseFont = false;
            this.xr_income_apr_5.StylePriority.UsePadding = false;
            this.xr_income_apr_5.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_5.Text = "xr_income_apr_5";
            this.xr_income_apr_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_6
            // 
            this.xr_income_apr_6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_6", "{0:n2}")});
            this.xr_income_apr_6.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_6.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_6.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_6.LocationFloat = new DevExpress.Utils.PointFloat(226.8952F, 0F);
            this.xr_income_apr_6.Name = "xr_income_apr_6";
            this.xr_income_apr_6.OddStyleName = "Class_details";
            this.xr_income_apr_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_6.SizeF = new System.Drawing.SizeF(58.12476F, 20F);
            this.xr_income_apr_6.StylePriority.UseBorders = false;
            this.xr_income_apr_6.StylePriority.UseFont = false;
            this.xr_income_apr_6.StylePriority.UsePadding = false;
            this.xr_income_apr_6.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_6.Text = "xr_income_apr_6";
            this.xr_income_apr_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xr_income_apr_7
            // 
            this.xr_income_apr_7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_7")});
            this.xr_income_apr_7.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_7.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_7.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_7.LocationFloat = new DevExpress.Utils.PointFloat(52.74971F, 0F);
            this.xr_income_apr_7.Name = "xr_income_apr_7";
            this.xr_income_apr_7.OddStyleName = "Class_details";
            this.xr_income_apr_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_7.SizeF = new System.Drawing.SizeF(174.1455F, 20F);
            this.xr_income_apr_7.StylePriority.UseBorders = false;
            this.xr_income_apr_7.StylePriority.UseFont = false;
            this.xr_income_apr_7.StylePriority.UsePadding = false;
            this.xr_income_apr_7.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_7.Text = "xr_income_apr_7";
            this.xr_income_apr_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_income_apr_8
            // 
            this.xr_income_apr_8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xr_income_apr_8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "xr_income_8")});
            this.xr_income_apr_8.EvenStyleName = "Class_details_odd";
            this.xr_income_apr_8.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.xr_income_apr_8.ForeColor = System.Drawing.Color.Black;
            this.xr_income_apr_8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xr_income_apr_8.Name = "xr_income_apr_8";
            this.xr_income_apr_8.OddStyleName = "Class_details";
            this.xr_income_apr_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xr_income_apr_8.SizeF = new System.Drawing.SizeF(52.75F, 20F);
            this.xr_income_apr_8.StylePriority.UseBorders = false;
            this.xr_income_apr_8.StylePriority.UseFont = false;
            this.xr_income_apr_8.StylePriority.UsePadding = false;
            this.xr_income_apr_8.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_8.Text = "xr_income_apr_8";
            this.xr_income_apr_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrPageInfo7,
            this.xrPictureBox1,
            this.xrPageInfo8,
            this.xr_yearname_label,
            this.lbl_report_name,
            this.xr_salary_label,
            this.xr_branch_set,
            this.xr_acyear_label,
            this.xrPanel3,
            this.xrPageInfo1,
            this.lbl_55_2});
            this.PageHeader.HeightF = 118.9586F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.Black;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.375F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1133.231F, 2F);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrPageInfo7
            // 
            this.xrPageInfo7.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo7.LocationFloat = new DevExpress.Utils.PointFloat(997.7516F, 0F);
            this.xrPageInfo7.Name = "xrPageInfo7";
            this.xrPageInfo7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo7.SizeF = new System.Drawing.SizeF(72.81189F, 19.66666F);
            this.xrPageInfo7.StylePriority.UseFont = false;
            this.xrPageInfo7.StylePriority.UseTextAlignment = false;
            this.xrPageInfo7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(940.6682F, 25.66665F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPageInfo8
            // 
            this.xrPageInfo8.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo8.LocationFloat = new DevExpress.Utils.PointFloat(556.3955F, 0F);
            this.xrPageInfo8.Name = "xrPageInfo8";
            this.xrPageInfo8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo8.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo8.SizeF = new System.Drawing.SizeF(68.33292F, 19.66666F);
            this.xrPageInfo8.StylePriority.UseFont = false;
            this.xrPageInfo8.StylePriority.UseTextAlignment = false;
            this.xrPageInfo8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo8.TextFormatString = "Page {0:ddd, dd/MM/yyyy}";
            // 
            // xr_yearname_label
            // 
            this.xr_yearname_label.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xr_yearname_label.ForeColor = System.Drawing.Color.Black;
            this.xr_yearname_label.LocationFloat = new DevExpress.Utils.PointFloat(940.6682F, 0F);
            this.xr_yearname_label.Name = "xr_yearname_label";
            this.xr_yearname_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_yearname_label.SizeF = new System.Drawing.SizeF(57.08344F, 19.66666F);
            this.xr_yearname_label.StylePriority.UseFont = false;
            this.xr_yearname_label.StylePriority.UseForeColor = false;
            this.xr_yearname_label.StylePriority.UseTextAlignment = false;
            this.xr_yearname_label.Text = "Year";
            this.xr_yearname_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_report_name
            // 
            this.lbl_report_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_report_name.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.hold_search, "Text", "")});
            this.lbl_report_name.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lbl_report_name.ForeColor = System.Drawing.Color.Black;
            this.lbl_report_name.LocationFloat = new DevExpress.Utils.PointFloat(2.499866F, 71.79165F);
            this.lbl_report_name.Name = "lbl_report_name";
            this.lbl_report_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbl_report_name.SizeF = new System.Drawing.SizeF(453.5211F, 19.58336F);
            this.lbl_report_name.StyleName = "Class_close_income_col";
            this.lbl_report_name.StylePriority.UseFont = false;
            this.lbl_report_name.StylePriority.UsePadding = false;
            this.lbl_report_name.StylePriority.UseTextAlignment = false;
            this.lbl_report_name.Text = "lbl_report_name";
            this.lbl_report_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // hold_search
            // 
            this.hold_search.Name = "hold_search";
            this.hold_search.Visible = false;
            // 
            // xr_salary_label
            // 
            this.xr_salary_label.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xr_salary_label.ForeColor = System.Drawing.Color.Black;
            this.xr_salary_label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xr_salary_label.Name = "xr_salary_label";
            this.xr_salary_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_salary_label.SizeF = new System.Drawing.SizeF(67.9585F, 21.66666F);
            this.xr_salary_label.StylePriority.UseFont = false;
            this.xr_salary_label.StylePriority.UseForeColor = false;
            this.xr_salary_label.StylePriority.UseTextAlignment = false;
            this.xr_salary_label.Text = "Month ";
            this.xr_salary_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_branch_set
            // 
            this.xr_branch_set.BackColor = System.Drawing.Color.Transparent;
            this.xr_branch_set.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parm_branch_set, "Text", "")});
            this.xr_branch_set.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xr_branch_set.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xr_branch_set.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.66665F);
            this.xr_branch_set.Name = "xr_branch_set";
            this.xr_branch_set.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_branch_set.SizeF = new System.Drawing.SizeF(456.021F, 25F);
            this.xr_branch_set.StyleName = "Class_close_income_col";
            this.xr_branch_set.StylePriority.UseFont = false;
            this.xr_branch_set.Text = "xr_branch_set";
            // 
            // parm_branch_set
            // 
            this.parm_branch_set.Name = "parm_branch_set";
            this.parm_branch_set.Visible = false;
            // 
            // xr_acyear_label
            // 
            this.xr_acyear_label.BackColor = System.Drawing.Color.Transparent;
            this.xr_acyear_label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parm_acyear_label, "Text", "")});
            this.xr_acyear_label.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xr_acyear_label.ForeColor = System.Drawing.Color.Black;
            this.xr_acyear_label.LocationFloat = new DevExpress.Utils.PointFloat(2.500137F, 50.66663F);
            this.xr_acyear_label.Name = "xr_acyear_label";
            this.xr_acyear_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_acyear_label.SizeF = new System.Drawing.SizeF(453.5209F, 21.12502F);
            this.xr_acyear_label.StyleName = "Class_close_income_col";
            this.xr_acyear_label.StylePriority.UseFont = false;
            this.xr_acyear_label.StylePriority.UsePadding = false;
            this.xr_acyear_label.StylePriority.UseTextAlignment = false;
            this.xr_acyear_label.Text = "xr_acyear_label";
            this.xr_acyear_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // parm_acyear_label
            // 
            this.parm_acyear_label.Name = "parm_acyear_label";
            this.parm_acyear_label.Visible = false;
            // 
            // xrPanel3
            // 
            this.xrPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_55,
            this.lbl_monthname,
            this.xr_head_office_set,
            this.xr_28,
            this.pageInfo});
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.37506F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(1134.898F, 23.58355F);
            this.xrPanel3.StylePriority.UseBackColor = false;
            // 
            // lbl_55
            // 
            this.lbl_55.BackColor = System.Drawing.Color.LightGray;
            this.lbl_55.CanGrow = false;
            this.lbl_55.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.lbl_55.ForeColor = System.Drawing.Color.Black;
            this.lbl_55.LocationFloat = new DevExpress.Utils.PointFloat(490.6876F, 0F);
            this.lbl_55.Name = "lbl_55";
            this.lbl_55.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbl_55.SizeF = new System.Drawing.SizeF(86.91663F, 19.66667F);
            this.lbl_55.StyleName = "Class_close_expense_col";
            this.lbl_55.StylePriority.UseFont = false;
            this.lbl_55.StylePriority.UsePadding = false;
            this.lbl_55.StylePriority.UseTextAlignment = false;
            this.lbl_55.Text = "For the Month";
            this.lbl_55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl_55.WordWrap = false;
            // 
            // lbl_monthname
            // 
            this.lbl_monthname.CanGrow = false;
            this.lbl_monthname.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.HidParm_MonthName, "Text", "")});
            this.lbl_monthname.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.lbl_monthname.ForeColor = System.Drawing.Color.Black;
            this.lbl_monthname.LocationFloat = new DevExpress.Utils.PointFloat(577.6042F, 0F);
            this.lbl_monthname.Name = "lbl_monthname";
            this.lbl_monthname.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbl_monthname.SizeF = new System.Drawing.SizeF(98.83514F, 21.66667F);
            this.lbl_monthname.StyleName = "Class_dateColumse";
            this.lbl_monthname.StylePriority.UseFont = false;
            this.lbl_monthname.StylePriority.UsePadding = false;
            this.lbl_monthname.StylePriority.UseTextAlignment = false;
            this.lbl_monthname.Text = "lbl_monthname";
            this.lbl_monthname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbl_monthname.WordWrap = false;
            // 
            // HidParm_MonthName
            // 
            this.HidParm_MonthName.Name = "HidParm_MonthName";
            this.HidParm_MonthName.Visible = false;
            // 
            // xr_head_office_set
            // 
            this.xr_head_office_set.BackColor = System.Drawing.Color.Transparent;
            this.xr_head_office_set.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xr_head_office_set.ForeColor = System.Drawing.Color.Black;
            this.xr_head_office_set.LocationFloat = new DevExpress.Utils.PointFloat(2.500137F, 2.000015F);
            this.xr_head_office_set.Name = "xr_head_office_set";
            this.xr_head_office_set.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_head_office_set.SizeF = new System.Drawing.SizeF(297.3736F, 17.66666F);
            this.xr_head_office_set.StyleName = "Class_close_income_col";
            this.xr_head_office_set.StylePriority.UseFont = false;
            this.xr_head_office_set.StylePriority.UsePadding = false;
            this.xr_head_office_set.StylePriority.UseTextAlignment = false;
            this.xr_head_office_set.Text = "Head Office Set";
            this.xr_head_office_set.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_28
            // 
            this.xr_28.BackColor = System.Drawing.Color.LightGray;
            this.xr_28.CanGrow = false;
            this.xr_28.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_28.ForeColor = System.Drawing.Color.Black;
            this.xr_28.LocationFloat = new DevExpress.Utils.PointFloat(940.6681F, 2.000014F);
            this.xr_28.Name = "xr_28";
            this.xr_28.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_28.SizeF = new System.Drawing.SizeF(66.60376F, 17.6666F);
            this.xr_28.StyleName = "Class_close_expense_col";
            this.xr_28.StylePriority.UseFont = false;
            this.xr_28.StylePriority.UsePadding = false;
            this.xr_28.StylePriority.UseTextAlignment = false;
            this.xr_28.Text = "xr_28";
            this.xr_28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xr_28.WordWrap = false;
            // 
            // pageInfo
            // 
            this.pageInfo.CanGrow = false;
            this.pageInfo.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.pageInfo.ForeColor = System.Drawing.Color.Black;
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1007.272F, 1.99995F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(55.25043F, 17.66666F);
            this.pageInfo.StyleName = "Class_dateColumse";
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UsePadding = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.Text = "Date Here";
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfo.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(67.95853F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(73.41687F, 21.66666F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.TextFormatString = "Page {0:ddd, dd/MM/yyyy}";
            // 
            // lbl_55_2
            // 
            this.lbl_55_2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lbl_55_2.ForeColor = System.Drawing.Color.Black;
            this.lbl_55_2.LocationFloat = new DevExpress.Utils.PointFloat(490.6876F, 0F);
            this.lbl_55_2.Name = "lbl_55_2";
            this.lbl_55_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_55_2.SizeF = new System.Drawing.SizeF(65.70789F, 19.66666F);
            this.lbl_55_2.StylePriority.UseFont = false;
            this.lbl_55_2.StylePriority.UseForeColor = false;
            this.lbl_55_2.StylePriority.UseTextAlignment = false;
            this.lbl_55_2.Text = "Headoffice";
            this.lbl_55_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xr_hofc_amt_10,
            this.xr_hofc_amt_9,
            this.xr_hofc_amt_8,
            this.xr_hofc_amt_7,
            this.xr_hofc_amt_4,
            this.xr_hofc_amt_5,
            this.xr_hofc_amt_6,
            this.xr_hofc_income_5,
            this.xr_hofc_income_4,
            this.xr_hofc_income_9,
            this.xr_hofc_amt_3,
            this.xr_hofc_income_10,
            this.xr_income_apr_11,
            this.xr_income_apr_12,
            this.xr_income_apr_13,
            this.xr_income_apr_14,
            this.xr_income_apr_15,
            this.xr_income_apr_16});
            this.GroupHeader1.HeightF = 49.91669F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xr_hofc_amt_10
            // 
            this.xr_hofc_amt_10.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_10.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_10.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_10.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_10.LocationFloat = new DevExpress.Utils.PointFloat(959.6459F, 24.99994F);
            this.xr_hofc_amt_10.Name = "xr_hofc_amt_10";
            this.xr_hofc_amt_10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_10.SizeF = new System.Drawing.SizeF(64.27075F, 24.91669F);
            this.xr_hofc_amt_10.StyleName = "Class_model_name";
            this.xr_hofc_amt_10.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_10.StylePriority.UseFont = false;
            this.xr_hofc_amt_10.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_10.Text = "Amount";
            this.xr_hofc_amt_10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_9
            // 
            this.xr_hofc_amt_9.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_9.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_9.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_9.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_9.LocationFloat = new DevExpress.Utils.PointFloat(1023.917F, 24.9999F);
            this.xr_hofc_amt_9.Name = "xr_hofc_amt_9";
            this.xr_hofc_amt_9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_9.SizeF = new System.Drawing.SizeF(53.3349F, 24.91669F);
            this.xr_hofc_amt_9.StyleName = "Class_model_name";
            this.xr_hofc_amt_9.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_9.StylePriority.UseFont = false;
            this.xr_hofc_amt_9.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_9.Text = "xr_hofc_amt_9";
            this.xr_hofc_amt_9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_8
            // 
            this.xr_hofc_amt_8.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_8.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_8.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_8.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_8.LocationFloat = new DevExpress.Utils.PointFloat(1077.252F, 24.9999F);
            this.xr_hofc_amt_8.Name = "xr_hofc_amt_8";
            this.xr_hofc_amt_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_8.SizeF = new System.Drawing.SizeF(55.97913F, 24.91665F);
            this.xr_hofc_amt_8.StyleName = "Class_model_name";
            this.xr_hofc_amt_8.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_8.StylePriority.UseFont = false;
            this.xr_hofc_amt_8.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_8.Text = "xr_hofc_amt_10";
            this.xr_hofc_amt_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_7
            // 
            this.xr_hofc_amt_7.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_7.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_7.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_7.LocationFloat = new DevExpress.Utils.PointFloat(899.1254F, 24.99994F);
            this.xr_hofc_amt_7.Name = "xr_hofc_amt_7";
            this.xr_hofc_amt_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_7.SizeF = new System.Drawing.SizeF(60.52057F, 24.91668F);
            this.xr_hofc_amt_7.StyleName = "Class_model_name";
            this.xr_hofc_amt_7.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_7.StylePriority.UseFont = false;
            this.xr_hofc_amt_7.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_7.Text = "xr_hofc_amt_7";
            this.xr_hofc_amt_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_6
            // 
            this.xr_hofc_amt_6.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_6.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_6.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_6.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_6.LocationFloat = new DevExpress.Utils.PointFloat(834.9587F, 24.99994F);
            this.xr_hofc_amt_6.Name = "xr_hofc_amt_6";
            this.xr_hofc_amt_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_6.SizeF = new System.Drawing.SizeF(64.16663F, 24.91669F);
            this.xr_hofc_amt_6.StyleName = "Class_model_name";
            this.xr_hofc_amt_6.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_6.StylePriority.UseFont = false;
            this.xr_hofc_amt_6.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_6.Text = "xr_hofc_amt_6";
            this.xr_hofc_amt_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_5
            // 
            this.xr_hofc_amt_5.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_5.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_5.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_5.LocationFloat = new DevExpress.Utils.PointFloat(776.0835F, 24.99994F);
            this.xr_hofc_amt_5.Name = "xr_hofc_amt_5";
            this.xr_hofc_amt_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_5.SizeF = new System.Drawing.SizeF(58.87524F, 24.91669F);
            this.xr_hofc_amt_5.StyleName = "Class_model_name";
            this.xr_hofc_amt_5.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_5.StylePriority.UseFont = false;
            this.xr_hofc_amt_5.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_5.Text = "xr_hofc_amt_5";
            this.xr_hofc_amt_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_4
            // 
            this.xr_hofc_amt_4.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_4.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_4.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_4.LocationFloat = new DevExpress.Utils.PointFloat(711.9587F, 24.99997F);
            this.xr_hofc_amt_4.Name = "xr_hofc_amt_4";
            this.xr_hofc_amt_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_4.SizeF = new System.Drawing.SizeF(64.12482F, 24.91665F);
            this.xr_hofc_amt_4.StyleName = "Class_model_name";
            this.xr_hofc_amt_4.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_4.StylePriority.UseBorders = false;
            this.xr_hofc_amt_4.StylePriority.UseFont = false;
            this.xr_hofc_amt_4.StylePriority.UsePadding = false;
            this.xr_hofc_amt_4.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_4.Text = "xr_hofc_amt_4";
            this.xr_hofc_amt_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_amt_3
            // 
            this.xr_hofc_amt_3.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_amt_3.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_amt_3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_amt_3.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_amt_3.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_amt_3.LocationFloat = new DevExpress.Utils.PointFloat(648.6672F, 25F);
            this.xr_hofc_amt_3.Name = "xr_hofc_amt_3";
            this.xr_hofc_amt_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_amt_3.SizeF = new System.Drawing.SizeF(63.29144F, 24.91668F);
            this.xr_hofc_amt_3.StyleName = "Class_model_name";
            this.xr_hofc_amt_3.StylePriority.UseBorderColor = false;
            this.xr_hofc_amt_3.StylePriority.UseFont = false;
            this.xr_hofc_amt_3.StylePriority.UseTextAlignment = false;
            this.xr_hofc_amt_3.Text = "xr_hofc_amt_3";
            this.xr_hofc_amt_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_income_10
            // 
            this.xr_hofc_income_10.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_income_10.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_income_10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_income_10.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_income_10.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_income_10.LocationFloat = new DevExpress.Utils.PointFloat(592.6881F, 24.99997F);
            this.xr_hofc_income_10.Name = "xr_hofc_income_10";
            this.xr_hofc_income_10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_income_10.SizeF = new System.Drawing.SizeF(55.97913F, 24.91665F);
            this.xr_hofc_income_10.StyleName = "Class_model_name";
            this.xr_hofc_income_10.StylePriority.UseBorderColor = false;
            this.xr_hofc_income_10.StylePriority.UseFont = false;
            this.xr_hofc_income_10.StylePriority.UseTextAlignment = false;
            this.xr_hofc_income_10.Text = "Amount";
            this.xr_hofc_income_10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_income_9
            // 
            this.xr_hofc_income_9.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_income_9.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_income_9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_income_9.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_income_9.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_income_9.LocationFloat = new DevExpress.Utils.PointFloat(537.2699F, 25F);
            this.xr_hofc_income_9.Name = "xr_hofc_income_9";
            this.xr_hofc_income_9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_income_9.SizeF = new System.Drawing.SizeF(55.41821F, 24.91669F);
            this.xr_hofc_income_9.StyleName = "Class_model_name";
            this.xr_hofc_income_9.StylePriority.UseBorderColor = false;
            this.xr_hofc_income_9.StylePriority.UseFont = false;
            this.xr_hofc_income_9.StylePriority.UseTextAlignment = false;
            this.xr_hofc_income_9.Text = "xr_hofc_income_9";
            this.xr_hofc_income_9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_income_5
            // 
            this.xr_hofc_income_5.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_income_5.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_income_5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_income_5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_income_5.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_income_5.LocationFloat = new DevExpress.Utils.PointFloat(468.8324F, 24.99997F);
            this.xr_hofc_income_5.Name = "xr_hofc_income_5";
            this.xr_hofc_income_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_income_5.SizeF = new System.Drawing.SizeF(68.43747F, 24.91669F);
            this.xr_hofc_income_5.StyleName = "Class_model_name";
            this.xr_hofc_income_5.StylePriority.UseBorderColor = false;
            this.xr_hofc_income_5.StylePriority.UseFont = false;
            this.xr_hofc_income_5.StylePriority.UseTextAlignment = false;
            this.xr_hofc_income_5.Text = "xr_hofc_income_5";
            this.xr_hofc_income_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_hofc_income_4
            // 
            this.xr_hofc_income_4.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_hofc_income_4.BorderColor = System.Drawing.Color.Black;
            this.xr_hofc_income_4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_hofc_income_4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_hofc_income_4.ForeColor = System.Drawing.Color.White;
            this.xr_hofc_income_4.LocationFloat = new DevExpress.Utils.PointFloat(408.3118F, 24.99997F);
            this.xr_hofc_income_4.Name = "xr_hofc_income_4";
            this.xr_hofc_income_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_hofc_income_4.SizeF = new System.Drawing.SizeF(60.52057F, 24.91668F);
            this.xr_hofc_income_4.StyleName = "Class_model_name";
            this.xr_hofc_income_4.StylePriority.UseBorderColor = false;
            this.xr_hofc_income_4.StylePriority.UseFont = false;
            this.xr_hofc_income_4.StylePriority.UseTextAlignment = false;
            this.xr_hofc_income_4.Text = "xr_hofc_income_5";
            this.xr_hofc_income_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_11
            // 
            this.xr_income_apr_11.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_income_apr_11.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_income_apr_11.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_income_apr_11.ForeColor = System.Drawing.Color.White;
            this.xr_income_apr_11.LocationFloat = new DevExpress.Utils.PointFloat(347.0202F, 24.99997F);
            this.xr_income_apr_11.Name = "xr_income_apr_11";
            this.xr_income_apr_11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_income_apr_11.SizeF = new System.Drawing.SizeF(61.29163F, 24.91669F);
            this.xr_income_apr_11.StyleName = "Class_model_name";
            this.xr_income_apr_11.StylePriority.UseBorderColor = false;
            this.xr_income_apr_11.StylePriority.UseFont = false;
            this.xr_income_apr_11.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_11.Text = "xr_income_apr_11";
            this.xr_income_apr_11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_12
            // 
            this.xr_income_apr_12.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xr_income_apr_12.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xr_income_apr_12.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xr_income_apr_12.ForeColor = System.Drawing.Color.White;
            this.xr_income_apr_12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xr_income_apr_12.Name = "xr_income_apr_12";
            this.xr_income_apr_12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xr_income_apr_12.SizeF = new System.Drawing.SizeF(52.74971F, 49.91669F);
            this.xr_income_apr_12.StyleName = "Class_model_name";
            this.xr_income_apr_12.StylePriority.UseBorderColor = false;
            this.xr_income_apr_12.StylePriority.UseFont = false;
            this.xr_income_apr_12.StylePriority.UsePadding = false;
            this.xr_income_apr_12.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_12.Text = "xr_income_apr_12";
            this.xr_income_apr_12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_13
            // 
            this.xr_income_apr_13.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xr_income_apr_13.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_income_apr_13.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xr_income_apr_13.ForeColor = System.Drawing.Color.White;
            this.xr_income_apr_13.LocationFloat = new DevExpress.Utils.PointFloat(52.74971F, 0F);
            this.xr_income_apr_13.Name = "xr_income_apr_13";
            this.xr_income_apr_13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xr_income_apr_13.SizeF = new System.Drawing.SizeF(174.1455F, 49.91669F);
            this.xr_income_apr_13.StyleName = "Class_model_name";
            this.xr_income_apr_13.StylePriority.UseBorderColor = false;
            this.xr_income_apr_13.StylePriority.UseFont = false;
            this.xr_income_apr_13.StylePriority.UsePadding = false;
            this.xr_income_apr_13.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_13.Text = "Description";
            this.xr_income_apr_13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_14
            // 
            this.xr_income_apr_14.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xr_income_apr_14.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xr_income_apr_14.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xr_income_apr_14.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.xr_income_apr_14.LocationFloat = new DevExpress.Utils.PointFloat(226.8952F, 0F);
            this.xr_income_apr_14.Name = "xr_income_apr_14";
            this.xr_income_apr_14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_income_apr_14.SizeF = new System.Drawing.SizeF(906.3356F, 25F);
            this.xr_income_apr_14.StyleName = "Class_groupheader_title_income";
            this.xr_income_apr_14.StylePriority.UseBorderColor = false;
            this.xr_income_apr_14.StylePriority.UseFont = false;
            this.xr_income_apr_14.Text = "Opening";
            this.xr_income_apr_14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_15
            // 
            this.xr_income_apr_15.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_income_apr_15.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_income_apr_15.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_income_apr_15.ForeColor = System.Drawing.Color.White;
            this.xr_income_apr_15.LocationFloat = new DevExpress.Utils.PointFloat(285.02F, 24.99997F);
            this.xr_income_apr_15.Name = "xr_income_apr_15";
            this.xr_income_apr_15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_income_apr_15.SizeF = new System.Drawing.SizeF(62.00021F, 24.91669F);
            this.xr_income_apr_15.StyleName = "Class_model_name";
            this.xr_income_apr_15.StylePriority.UseBorderColor = false;
            this.xr_income_apr_15.StylePriority.UseFont = false;
            this.xr_income_apr_15.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_15.Text = "xr_income_apr_15";
            this.xr_income_apr_15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_income_apr_16
            // 
            this.xr_income_apr_16.BackColor = System.Drawing.Color.DarkOrange;
            this.xr_income_apr_16.BorderColor = System.Drawing.Color.Black;
            this.xr_income_apr_16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xr_income_apr_16.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xr_income_apr_16.ForeColor = System.Drawing.Color.White;
            this.xr_income_apr_16.LocationFloat = new DevExpress.Utils.PointFloat(226.8952F, 25F);
            this.xr_income_apr_16.Name = "xr_income_apr_16";
            this.xr_income_apr_16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_income_apr_16.SizeF = new System.Drawing.SizeF(58.12479F, 24.91665F);
            this.xr_income_apr_16.StyleName = "Class_model_name";
            this.xr_income_apr_16.StylePriority.UseBorderColor = false;
            this.xr_income_apr_16.StylePriority.UseFont = false;
            this.xr_income_apr_16.StylePriority.UsePadding = false;
            this.xr_income_apr_16.StylePriority.UseTextAlignment = false;
            this.xr_income_apr_16.Text = "Amount";
            this.xr_income_apr_16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // parm_year
            // 
            this.parm_year.Name = "parm_year";
            this.parm_year.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine5
            // 
            this.xrLine5.ForeColor = System.Drawing.Color.Black;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1133.231F, 2F);
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // Class_close_expense_col
            // 
            this.Class_close_expense_col.BackColor = System.Drawing.Color.White;
            this.Class_close_expense_col.ForeColor = System.Drawing.Color.Black;
            this.Class_close_expense_col.Name = "Class_close_expense_col";
            // 
            // Class_close_income_col
            // 
            this.Class_close_income_col.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.Class_close_income_col.Name = "Class_close_income_col";
            // 
            // Class_dateColumse
            // 
            this.Class_dateColumse.BackColor = System.Drawing.Color.White;
            this.Class_dateColumse.ForeColor = System.Drawing.Color.Black;
            this.Class_dateColumse.Name = "Class_dateColumse";
            // 
            // Class_details_odd
            // 
            this.Class_details_odd.BackColor = System.Drawing.Color.White;
            this.Class_details_odd.ForeColor = System.Drawing.Color.Black;
            this.Class_details_odd.Name = "Class_details_odd";
            // 
            // Class_details
            // 
            this.Class_details.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.Class_details.ForeColor = System.Drawing.Color.Black;
            this.Class_details.Name = "Class_details";
            // 
            // Class_groupheader_title_expense
            // 
            this.Class_groupheader_title_expense.BackColor = System.Drawing.Color.White;
            this.Class_groupheader_title_expense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.Class_groupheader_title_expense.Name = "Class_groupheader_title_expense";
            // 
            // Class_groupheader_title_income
            // 
            this.Class_groupheader_title_income.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.Class_groupheader_title_income.ForeColor = System.Drawing.Color.Black;
            this.Class_groupheader_title_income.Name = "Class_groupheader_title_income";
            // 
            // Class_groupheader_
            // 
            this.Class_groupheader_.BackColor = System.Drawing.Color.White;
            this.Class_groupheader_.ForeColor = System.Drawing.Color.Black;
            this.Class_groupheader_.Name = "Class_groupheader_";
            // 
            // Class_groupheader_title
            // 
            this.Class_groupheader_title.BackColor = System.Drawing.Color.Orange;
            this.Class_groupheader_title.ForeColor = System.Drawing.Color.White;
            this.Class_groupheader_title.Name = "Class_groupheader_title";
            // 
            // Class_model_name
            // 
            this.Class_model_name.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Class_model_name.ForeColor = System.Drawing.Color.Black;
            this.Class_model_name.Name = "Class_model_name";
            // 
            // BranchwiseExpn
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parm_branch_set,
            this.parm_acyear_label,
            this.hold_search,
            this.parm_year,
            this.HidParm_MonthName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Class_close_income_col,
            this.Class_close_expense_col,
            this.Class_dateColumse,
            this.Class_groupheader_title_expense,
            this.Class_groupheader_,
            this.Class_groupheader_title_income,
            this.Class_model_name,
            this.Class_groupheader_title,
            this.Class_details_odd,
            this.Class_details});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Each detail cell shares its X and width with the heading cell above it in GroupHeader1.
        /// Move or resize both together, or the columns will misalign. Numeric cells format with
        /// {0:n2} and are right-aligned. The two leftmost cells carry no format and are
        /// left-aligned.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// This is the rightmost column, and its heading is xr_hofc_amt_8, which has the same X of
        /// 1077.252 and width of 55.979.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel curr_open_rent;
        private DevExpress.XtraReports.UI.XRLabel curr_open_inst;
        private DevExpress.XtraReports.UI.XRLabel curr_opening_3;
        private DevExpress.XtraReports.UI.XRLabel curr_opening_2;
        private DevExpress.XtraReports.UI.XRLabel curr_opening_1;
        /// <summary>
        /// Each expense label binds the field numbered 27 above its own suffix, so xr_expn_apr_4
        /// takes expn_apr_31 and xr_expn_apr_1 takes expn_apr_28.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_expn_apr_4;
        private DevExpress.XtraReports.UI.XRLabel xr_expn_apr_3;
        private DevExpress.XtraReports.UI.XRLabel xr_expn_apr_2;
        private DevExpress.XtraReports.UI.XRLabel xr_expn_apr_1;
        /// <summary>
        /// xr_income_apr_1 to xr_income_apr_6 bind xr_income_1 to xr_income_6 and run right to
        /// left, from X 537.27 down to X 226.90.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_1;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_2;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_3;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_4;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_5;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_6;
        /// <summary>
        /// This text column sits under the Description heading at X 52.75 with width 174.15, and it
        /// binds xr_income_7 with no format string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_7;
        /// <summary>
        /// The leftmost cell, at X 0 with width 52.75, is the only one to add a Left border, which
        /// closes the row's left edge since every other detail cell draws only its Right border.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_8;
        /// <summary>
        /// The top and bottom margin bands are 10 high, to agree with the 10-unit page margins.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The band height of 118.9586 equals xrPanel3's Y of 95.375 plus its height of 23.584, so
        /// the panel ends flush with the bottom of the page header.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// The rule sits at Y 91.375, exactly where lbl_report_name ends (71.792 + 19.583).
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;
        /// <summary>
        /// ZoomImage scales any assigned image to fit the 155 by 55 box while keeping its aspect
        /// ratio.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// PageInfo.DateTime fills the format string with the print-time date, giving the word
        /// Page, the short weekday name, then day/month/year; xrPageInfo1 uses the same setup.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;
        private DevExpress.XtraReports.UI.XRLabel xr_yearname_label;
        private DevExpress.XtraReports.UI.XRLabel lbl_report_name;
        /// <summary>
        /// These parameters are hidden, so the user is never prompted for them. The calling code
        /// must fill them before the report is shown, or the header labels bound to them print
        /// empty.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter hold_search;
        private DevExpress.XtraReports.UI.XRLabel xr_salary_label;
        private DevExpress.XtraReports.UI.XRLabel xr_branch_set;
        /// <summary>
        /// parm_branch_set feeds xr_branch_set, parm_acyear_label feeds xr_acyear_label,
        /// HidParm_MonthName feeds lbl_monthname, and hold_search feeds lbl_report_name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parm_branch_set;
        private DevExpress.XtraReports.UI.XRLabel xr_acyear_label;
        private DevExpress.XtraReports.Parameters.Parameter parm_acyear_label;
        /// <summary>
        /// Child positions are relative to the panel, so the Y of about 2 on xr_head_office_set,
        /// xr_28 and pageInfo is measured from the panel's top at 95.375.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// With CanGrow and WordWrap both false, text longer than the 86.92 width is clipped rather
        /// than wrapping or stretching the panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbl_55;
        private DevExpress.XtraReports.UI.XRLabel lbl_monthname;
        private DevExpress.XtraReports.Parameters.Parameter HidParm_MonthName;
        private DevExpress.XtraReports.UI.XRLabel xr_head_office_set;
        private DevExpress.XtraReports.UI.XRLabel xr_28;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel pageInfo;
        /// <summary>
        /// This label shares X 490.6876 with lbl_55 without colliding, because it sits at Y 0 of
        /// the page header while lbl_55 sits inside xrPanel3 at 95.375.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbl_55_2;
        /// <summary>
        /// RepeatEveryPage reprints both heading rows on each page. The rows sit at Y 0 and Y 25,
        /// and the second is about 24.92 high, so together they fill the band height of 49.92.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_10;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_9;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_8;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_7;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_6;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_5;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_4;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_amt_3;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_income_10;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_income_9;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_income_5;
        private DevExpress.XtraReports.UI.XRLabel xr_hofc_income_4;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_11;
        /// <summary>
        /// This cell spans both heading rows with a height of 49.92, above the leftmost detail
        /// column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_12;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_13;
        /// <summary>
        /// The Opening banner starts at X 226.8952 and runs for 906.3356, ending at 1133.231, the
        /// right edge of the last column, so it covers the top row above every amount heading.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_14;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_15;
        private DevExpress.XtraReports.UI.XRLabel xr_income_apr_16;
        private DevExpress.XtraReports.Parameters.Parameter parm_year;
        /// <summary>
        /// This two-unit band holds only a full-width rule that closes the group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        /// <summary>
        /// Detail cells alternate between Class_details and Class_details_odd to shade every other
        /// row. Each cell has StylePriority.Use* set to false for its borders, font, padding and
        /// alignment, so its own settings override the style for those properties.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Class_close_expense_col;
        /// <summary>
        /// The header labels lbl_report_name, xr_branch_set, xr_acyear_label and xr_head_office_set
        /// use this style.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Class_close_income_col;
        private DevExpress.XtraReports.UI.XRControlStyle Class_dateColumse;
        private DevExpress.XtraReports.UI.XRControlStyle Class_details_odd;
        /// <summary>
        /// Detail cells name this style as OddStyleName, so odd rows take this tinted background
        /// while even rows take the white of Class_details_odd.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Class_details;
        private DevExpress.XtraReports.UI.XRControlStyle Class_groupheader_title_expense;
        private DevExpress.XtraReports.UI.XRControlStyle Class_groupheader_title_income;
        private DevExpress.XtraReports.UI.XRControlStyle Class_groupheader_;
        private DevExpress.XtraReports.UI.XRControlStyle Class_groupheader_title;
        /// <summary>
        /// Every GroupHeader1 cell uses this style except xr_income_apr_14, which uses
        /// Class_groupheader_title_income.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Class_model_name;

    }
}
