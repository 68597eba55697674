/*
 * Renders a DataTable as a three-column A4 report with Exchange, segment description and
 * activation date columns, grouped and sorted ascending by Exchange. The constructors build the
 * bands and styles through InitializeComponent and store the table. The table is attached as the
 * data source only when the report raises DataSourceDemanded. A page header carries the column
 * captions, and a thin line in each group footer separates one exchange from the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public class RptLedgerSegmentActivate : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        public DevExpress.XtraReports.UI.XRLabel lblExchange;
        public DevExpress.XtraReports.UI.XRLabel lblSegment;
        public DevExpress.XtraReports.UI.XRLabel lblActivation;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRControlStyle OddRow;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderTable;
        private DevExpress.XtraReports.UI.XRControlStyle GroupHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFooterStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        /// <summary>
        /// The parameterless constructor keeps this empty table, so that report has no detail rows.
        /// </summary>
        DataTable dt_Seg_Act = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public RptLedgerSegmentActivate()
        {
            InitializeComponent();
            // The table is bound in the DataSourceDemanded handler rather than here, so the
            // DataSource is set when the report asks for data.
            DataSourceDemanded += new EventHandler<EventArgs>(RptLedgerSegmentActivate_DataSourceDemanded);
        }

        public RptLedgerSegmentActivate(DataTable loSegTable)
        {
            InitializeComponent();
            // Only the reference is stored, so rows added to the caller's table before the report
            // asks for data still appear.
            dt_Seg_Act = loSegTable;
            DataSourceDemanded += new EventHandler<EventArgs>(RptLedgerSegmentActivate_DataSourceDemanded);
        }

        private void RptLedgerSegmentActivate_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSource = dt_Seg_Act;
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
        /// GroupHeader1 has zero height, so it only groups and sorts rows by Exchange and prints
        /// nothing itself.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lblExchange = new DevExpress.XtraReports.UI.XRLabel();
            lblSegment = new DevExpress.XtraReports.UI.XRLabel();
            lblActivation = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            OddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            HeaderTable = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            EvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.HeightF = 18.54165f;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTable2.EvenStyleName = "EvenRow";
            xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.000039F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.OddStyleName = "OddStyle";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable2.SizeF = new System.Drawing.SizeF(325F, 18F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell2, xrTableCell3, xrTableCell4 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.72D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtSegActive.Exchange") });
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.6250000381469746D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtSegActive.AgreementSoftDescription") });
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 1.7583001327514705D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtSegActive.active_date") });
            xrTableCell4.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.8666999925903843D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 10F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 5.83334F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblExchange, lblSegment, lblActivation });
            PageHeader.HeightF = 25F;
            PageHeader.Name = "PageHeader";
            // 
            // lblExchange
            // 
            lblExchange.BackColor = System.Drawing.Color.CornflowerBlue;
            lblExchange.BorderColor = System.Drawing.SystemColors.ControlText;
            lblExchange.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblExchange.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            lblExchange.ForeColor = System.Drawing.Color.White;
            lblExchange.LocationFloat = new DevExpress.Utils.PointFloat(9.000041F, 0F);
            lblExchange.Name = "lblExchange";
            lblExchange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblExchange.SizeF = new System.Drawing.SizeF(62.50001F, 25F);
            lblExchange.StylePriority.UseBackColor = false;
            lblExchange.StylePriority.UseBorderColor = false;
            lblExchange.StylePriority.UseBorders = false;
            lblExchange.StylePriority.UseFont = false;
            lblExchange.StylePriority.UseForeColor = false;
            lblExchange.StylePriority.UseTextAlignment = false;
            lblExchange.Text = "Exchange";
            lblExchange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSegment
            // 
            lblSegment.BackColor = System.Drawing.Color.CornflowerBlue;
            lblSegment.BorderColor = System.Drawing.SystemColors.ControlText;
            lblSegment.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            lblSegment.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            lblSegment.ForeColor = System.Drawing.Color.White;
            lblSegment.LocationFloat = new DevExpress.Utils.PointFloat(71.50007F, 0F);
            lblSegment.Name = "lblSegment";
            lblSegment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSegment.SizeF = new System.Drawing.SizeF(175.8333F, 25F);
            lblSegment.StylePriority.UseBackColor = false;
            lblSegment.StylePriority.UseBorderColor = false;
            lblSegment.StylePriority.UseBorders = false;
            lblSegment.StylePriority.UseFont = false;
            lblSegment.StylePriority.UseForeColor = false;
            lblSegment.StylePriority.UseTextAlignment = false;
            lblSegment.Text = "Segment Description";
            lblSegment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // lblActivation
            // 
            lblActivation.BackColor = System.Drawing.Color.CornflowerBlue;
            lblActivation.BorderColor = System.Drawing.SystemColors.ControlText;
            lblActivation.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            lblActivation.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            lblActivation.ForeColor = System.Drawing.Color.White;
            lblActivation.LocationFloat = new DevExpress.Utils.PointFloat(247.3333F, 0F);
            lblActivation.Name = "lblActivation";
            lblActivation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblActivation.SizeF = new System.Drawing.SizeF(86.66664F, 25F);
            lblActivation.StylePriority.UseBackColor = false;
            lblActivation.StylePriority.UseBorderColor = false;
            lblActivation.StylePriority.UseBorders = false;
            lblActivation.StylePriority.UseFont = false;
            lblActivation.StylePriority.UseForeColor = false;
            lblActivation.StylePriority.UseTextAlignment = false;
            lblActivation.Text = "Activation";
            lblActivation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Exchange", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 0F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // Title
            // 
            Title.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)19)), ((int)((byte)99)), ((int)((byte)168)));
            Title.Name = "Title";
            // 
            // FieldCaption
            // 
            FieldCaption.BackColor = System.Drawing.Color.White;
            FieldCaption.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)31)), ((int)((byte)98)), ((int)((byte)140)));
            FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            PageInfo.BackColor = System.Drawing.Color.White;
            PageInfo.ForeColor = System.Drawing.Color.Black;
            PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            DataField.BackColor = System.Drawing.Color.FromArgb(((int)((byte)85)), ((int)((byte)101)), ((int)((byte)138)));
            DataField.ForeColor = System.Drawing.Color.White;
            DataField.Name = "DataField";
            // 
            // OddRow
            // 
            OddRow.BackColor = System.Drawing.Color.FromArgb(((int)((byte)224)), ((int)((byte)224)), ((int)((byte)224)));
            OddRow.ForeColor = System.Drawing.Color.Black;
            OddRow.Name = "OddRow";
            // 
            // HeaderTable
            // 
            HeaderTable.BackColor = System.Drawing.Color.FromArgb(((int)((byte)85)), ((int)((byte)101)), ((int)((byte)138)));
            HeaderTable.ForeColor = System.Drawing.Color.White;
            HeaderTable.Name = "HeaderTable";
            // 
            // GroupHeaderStyle
            // 
            GroupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)((byte)85)), ((int)((byte)101)), ((int)((byte)138)));
            GroupHeaderStyle.ForeColor = System.Drawing.Color.White;
            GroupHeaderStyle.Name = "GroupHeaderStyle";
            // 
            // GroupFooterStyle
            // 
            GroupFooterStyle.BackColor = System.Drawing.Color.FromArgb(((int)((byte)203)), ((int)((byte)203)), ((int)((byte)203)));
            GroupFooterStyle.ForeColor = System.Drawing.Color.White;
            GroupFooterStyle.Name = "GroupFooterStyle";
            // 
            // EvenRow
            // 
            EvenRow.BackColor = System.Drawing.Color.White;
            EvenRow.ForeColor = System.Drawing.Color.Black;
            EvenRow.Name = "EvenRow";
            // 
            // OddStyle
            // 
            OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)((byte)224)), ((int)((byte)224)), ((int)((byte)224)));
            OddStyle.ForeColor = System.Drawing.Color.Black;
            OddStyle.Name = "OddStyle";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine6 });
            GroupFooter1.HeightF = 6.25F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine6
            // 
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(9.000039F, 0F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(325F, 2.083333F);
            // 
            // RptLedgerSegmentActivate
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, GroupHeader1, GroupFooter1 });
            Margins = new System.Drawing.Printing.Margins(9, 18, 10, 6);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Title, FieldCaption, PageInfo, DataField, OddRow, HeaderTable, GroupHeaderStyle, GroupFooterStyle, EvenRow, OddStyle });
            Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
