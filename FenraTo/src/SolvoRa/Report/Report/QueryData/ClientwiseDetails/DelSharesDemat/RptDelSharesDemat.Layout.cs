/*
 * Builds, in code, the layout of an A4 DevExpress report. It has a page header of labels bound to
 * hidden parameters, three group header bands repeated on every page, a thirteen-cell detail row
 * and a footer rule. InitializeComponent first creates every band, control, parameter and style.
 * It then sets their properties and finally registers the bands, parameters and style sheet on the
 * report. Every control name, caption, style name and binding argument comes from a call to
 * A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd with an integer argument.
 * Rows are supplied through Report_DataSourceDemanded, which is wired to DataSourceDemanded.
 */
using DevExpress.XtraPrinting;
using System;
using System.Drawing;


namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat
{
    #region Public Members
    public partial class RptDelSharesDemat : ReportBase
    {
        #region Private Methods
    /// <summary>
    /// The three tables and the report sit between BeginInit and EndInit, so their rows, cells and
    /// bands are set up as a batch before layout is applied. Throughout the method, setting a
    /// StylePriority flag to false lets the control's own value win over its named style. The
    /// margins (23, 24, 15, 21) on a page 827 wide leave 827 − 23 − 24 = 780, the width given to
    /// every table and line.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager d = new System.ComponentModel.ComponentResourceManager(typeof(RptDelSharesDemat));
        Detail = new DevExpress.XtraReports.UI.DetailBand();
        xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
        xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
        TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
        BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
        PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
        xrLabelOperatorCriteria = new DevExpress.XtraReports.UI.XRLabel();
        OperatorCriteria = new DevExpress.XtraReports.Parameters.Parameter();
        xrLabelCriteriaCaption = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelReportHeader = new DevExpress.XtraReports.UI.XRLabel();
        ReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
        xrLabelHeader1 = new DevExpress.XtraReports.UI.XRLabel();
        xrLineHeader = new DevExpress.XtraReports.UI.XRLine();
        xrLabelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
        Address2 = new DevExpress.XtraReports.Parameters.Parameter();
        xrLabelCompanyName = new DevExpress.XtraReports.UI.XRLabel();
        CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
        xrLabelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
        Address1 = new DevExpress.XtraReports.Parameters.Parameter();
        xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
        xrLabelHeader2 = new DevExpress.XtraReports.UI.XRLabel();
        xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
        xrLabelHeader3 = new DevExpress.XtraReports.UI.XRLabel();
        xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
        xrLabelHeader4 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelTxnDateCaption = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelTxnDate = new DevExpress.XtraReports.UI.XRLabel();
        TxnDate = new DevExpress.XtraReports.Parameters.Parameter();
        ExchBookType = new DevExpress.XtraReports.Parameters.Parameter();
        FinYear = new DevExpress.XtraReports.Parameters.Parameter();
        GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        xrLineGroup1 = new DevExpress.XtraReports.UI.XRLine();
        xrTableGroup1 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRowGroup1 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
        GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        xrLineGroup2 = new DevExpress.XtraReports.UI.XRLine();
        xrTableGroup2 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRowGroup2 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
        GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        xrLabelColumn1 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn2 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn3 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn4 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn5 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn6 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn7 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn8 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn9 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn10 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn11 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn12 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn13 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn14 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn15 = new DevExpress.XtraReports.UI.XRLabel();
        GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
        xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
        FileName = new DevExpress.XtraReports.Parameters.Parameter();
        CustomeParameter = new DevExpress.XtraReports.Parameters.Parameter();
        xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
        xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
        ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTableGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTableGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // Detail
        // 
        ((DevExpress.XtraReports.UI.XRControl)(Detail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTableDetail});
        ((DevExpress.XtraReports.UI.XRControl)(Detail)).HeightF = 18F;
        ((DevExpress.XtraReports.UI.XRControl)(Detail)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
        ((DevExpress.XtraReports.UI.XRControl)(Detail)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(Detail)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // xrTableDetail
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).ForeColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).LocationFloat = new DevExpress.Utils.PointFloat(2.345101E-05F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152828);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
        xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRowDetail});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).SizeF = new System.Drawing.SizeF(780F, 18F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableDetail)).StylePriority.UseTextAlignment = false;
        // 
        // xrTableRowDetail
        // 
        xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell7,
            xrTableCell8,
            xrTableCell9,
            xrTableCell10,
            xrTableCell11,
            xrTableCell12,
            xrTableCell13});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableRowDetail)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
        xrTableRowDetail.Weight = 1D;
        // 
        // xrTableCell1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184957);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell1.Weight = 0.60767681604144715;
        // 
        // xrTableCell2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).CanGrow = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184974);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell2.Weight = 0.99230882142585439;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell2)).WordWrap = false;
        // 
        // xrTableCell3
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202365))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202388);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186538);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell3)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell3.Weight = 0.20954315979196791;
        // 
        // xrTableCell4
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202407), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202420);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202439);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell4)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell4.Weight = 0.68101716171071972;
        // 
        // xrTableCell5
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202458), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202473);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183359);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell5.Weight = 0.67383674496843936;
        // 
        // xrTableCell6
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202500), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202515);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183438);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell6)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell6.Weight = 0.68101684444587241;
        // 
        // xrTableCell7
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202536), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202559);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186817);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell7)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell7.Weight = 0.68819745798757452;
        // 
        // xrTableCell8
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202580), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202599);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183507);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell8)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell8.Weight = 0.62863179516064487;
        // 
        // xrTableCell9
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202618), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202635);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183584);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell9)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell9.Weight = 0.62863093622152222;
        // 
        // xrTableCell10
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202664), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202681);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183706);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell10)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell10.Weight = 0.62863126137588339;
        // 
        // xrTableCell11
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202704), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202729);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183777);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell11)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell11.Weight = 0.62863054349843251;
        // 
        // xrTableCell12
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202752), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202773);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183848);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell12)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell12.Weight = 0.52385996166680446;
        // 
        // xrTableCell13
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).Borders = DevExpress.XtraPrinting.BorderSide.Right;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187174), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202800);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187174);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell13)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableCell13.Weight = 0.60022399310281947;
        // 
        // TopMargin
        // 
        ((DevExpress.XtraReports.UI.XRControl)(TopMargin)).HeightF = 15F;
        ((DevExpress.XtraReports.UI.XRControl)(TopMargin)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
        ((DevExpress.XtraReports.UI.XRControl)(TopMargin)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(TopMargin)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // BottomMargin
        // 
        ((DevExpress.XtraReports.UI.XRControl)(BottomMargin)).HeightF = 20.74284F;
        ((DevExpress.XtraReports.UI.XRControl)(BottomMargin)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
        ((DevExpress.XtraReports.UI.XRControl)(BottomMargin)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(BottomMargin)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // PageHeader
        // 
        ((DevExpress.XtraReports.UI.XRControl)(PageHeader)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBoxLogo,
            xrLabelOperatorCriteria,
            xrLabelCriteriaCaption,
            xrLabelReportHeader,
            xrLabelHeader1,
            xrLineHeader,
            xrLabelAddress2,
            xrLabelCompanyName,
            xrLabelAddress1,
            xrPageInfo1,
            xrLabelHeader2,
            xrPageInfo2,
            xrLabelHeader3,
            xrPageInfo3,
            xrLabelHeader4,
            xrLabelTxnDateCaption,
            xrLabelTxnDate});
        ((DevExpress.XtraReports.UI.XRControl)(PageHeader)).HeightF = 105.239F;
        ((DevExpress.XtraReports.UI.XRControl)(PageHeader)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2940);
        // 
        // xrPictureBoxLogo
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrPictureBoxLogo)).LocationFloat = new DevExpress.Utils.PointFloat(624.3459F, 27.99999F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPictureBoxLogo)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169790);
        ((DevExpress.XtraReports.UI.XRControl)(xrPictureBoxLogo)).SizeF = new System.Drawing.SizeF(155.0001F, 54F);
        xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // xrLabelOperatorCriteria
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(OperatorCriteria, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).LocationFloat = new DevExpress.Utils.PointFloat(285.7114F, 84.63904F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8840);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).SizeF = new System.Drawing.SizeF(131.25F, 20.6F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8840);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelOperatorCriteria)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // OperatorCriteria
        // 
        OperatorCriteria.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202823);
        OperatorCriteria.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202858);
        OperatorCriteria.Visible = false;
        // 
        // xrLabelCriteriaCaption
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).LocationFloat = new DevExpress.Utils.PointFloat(192.7114F, 84.63904F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).SizeF = new System.Drawing.SizeF(93F, 20.59717F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(201271);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCriteriaCaption)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabelReportHeader
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ReportHeader, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).SizeF = new System.Drawing.SizeF(351.8345F, 21.33F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelReportHeader)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
        // 
        // ReportHeader
        // 
        ReportHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183877);
        ReportHeader.Visible = false;
        // 
        // xrLabelHeader1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).LocationFloat = new DevExpress.Utils.PointFloat(374.6535F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7313);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).SizeF = new System.Drawing.SizeF(75F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(185570);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // xrLineHeader
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).BackColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).BorderWidth = 2F;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.33F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155060);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).SizeF = new System.Drawing.SizeF(780.0001F, 2.000015F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineHeader)).StylePriority.UseBorderWidth = false;
        // 
        // xrLabelAddress2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(Address2, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.99999F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155075);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).SizeF = new System.Drawing.SizeF(452.9893F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155075);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // Address2
        // 
        Address2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155090);
        Address2.Visible = false;
        // 
        // xrLabelCompanyName
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(CompanyName, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155107);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).SizeF = new System.Drawing.SizeF(452.9893F, 23F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelCompanyName)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155107);
        // 
        // CompanyName
        // 
        CompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155144);
        CompanyName.Visible = false;
        // 
        // xrLabelAddress1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(Address1, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 48F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155167);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).SizeF = new System.Drawing.SizeF(452.9893F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155167);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelAddress1)).WordWrap = false;
        // 
        // Address1
        // 
        Address1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155182);
        Address1.Visible = false;
        // 
        // xrPageInfo1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).LocationFloat = new DevExpress.Utils.PointFloat(624.3459F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155199);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).SizeF = new System.Drawing.SizeF(46.93307F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo1)).TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155222);
        // 
        // xrLabelHeader2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).LocationFloat = new DevExpress.Utils.PointFloat(686.7358F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).SizeF = new System.Drawing.SizeF(51.04187F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader2)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155247);
        // 
        // xrPageInfo2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).LocationFloat = new DevExpress.Utils.PointFloat(737.7777F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155266);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).SizeF = new System.Drawing.SizeF(42.22229F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo2)).StylePriority.UseFont = false;
        // 
        // xrLabelHeader3
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).LocationFloat = new DevExpress.Utils.PointFloat(449.6535F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).SizeF = new System.Drawing.SizeF(56.25F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader3)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155289);
        // 
        // xrPageInfo3
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).LocationFloat = new DevExpress.Utils.PointFloat(505.9037F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155310);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).SizeF = new System.Drawing.SizeF(58.33337F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrPageInfo3)).TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5606);
        // 
        // xrLabelHeader4
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).LocationFloat = new DevExpress.Utils.PointFloat(568.0958F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).SizeF = new System.Drawing.SizeF(56.25006F, 17F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155333);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelHeader4)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // xrLabelTxnDateCaption
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 84.63904F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4311);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).SizeF = new System.Drawing.SizeF(97.99999F, 20.59717F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(185667);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDateCaption)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabelTxnDate
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(TxnDate, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).LocationFloat = new DevExpress.Utils.PointFloat(98.00001F, 84.63904F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).SizeF = new System.Drawing.SizeF(79.2076F, 20.59717F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155381);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelTxnDate)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // TxnDate
        // 
        TxnDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183931);
        TxnDate.Visible = false;
        // 
        // ExchBookType
        // 
        ExchBookType.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183946);
        ExchBookType.Visible = false;
        // 
        // FinYear
        // 
        FinYear.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155512);
        FinYear.Visible = false;
        // 
        // GroupHeader1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader1)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLineGroup1,
            xrTableGroup1});
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader1)).HeightF = 20.00002F;
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
        ((DevExpress.XtraReports.UI.GroupBand)(GroupHeader1)).RepeatEveryPage = true;
        // 
        // xrLineGroup1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).BackColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).BorderWidth = 2F;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).LocationFloat = new DevExpress.Utils.PointFloat(2.577498E-05F, 18F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153023);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).SizeF = new System.Drawing.SizeF(780.0001F, 2.000017F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup1)).StylePriority.UseBorderWidth = false;
        // 
        // xrTableGroup1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).BackColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).BorderColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189248);
        xrTableGroup1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRowGroup1});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).SizeF = new System.Drawing.SizeF(780F, 18F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrTableRowGroup1
        // 
        xrTableRowGroup1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell14,
            xrTableCell15,
            xrTableCell16,
            xrTableCell17,
            xrTableCell18,
            xrTableCell19});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableRowGroup1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189267);
        xrTableRowGroup1.Weight = 1D;
        // 
        // xrTableCell14
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).ForeColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164688);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).StylePriority.UseForeColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell14)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162879);
        xrTableCell14.Weight = 0.26573589455723223;
        // 
        // xrTableCell15
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell15)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell15)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184778))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell15)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189307);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell15)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell15)).StylePriority.UseBackColor = false;
        xrTableCell15.Weight = 0.7062307490576007;
        // 
        // xrTableCell16
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).ForeColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).StylePriority.UseForeColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell16)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202891);
        xrTableCell16.Weight = 0.36831846663193224;
        // 
        // xrTableCell17
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165345))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202912);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell17)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202912);
        xrTableCell17.Weight = 0.7855275004545961;
        // 
        // xrTableCell18
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).ForeColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202933);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).StylePriority.UseForeColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell18)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179730);
        xrTableCell18.Weight = 0.27551709319665274;
        // 
        // xrTableCell19
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184144))});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202960);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell19)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202960);
        xrTableCell19.Weight = 0.598670061351422;
        // 
        // GroupHeader2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader2)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLineGroup2,
            xrTableGroup2});
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader2)).HeightF = 20.00002F;
        ((DevExpress.XtraReports.UI.GroupBand)(GroupHeader2)).Level = 1;
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
        ((DevExpress.XtraReports.UI.GroupBand)(GroupHeader2)).RepeatEveryPage = true;
        // 
        // xrLineGroup2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).BackColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).BorderWidth = 2F;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).LocationFloat = new DevExpress.Utils.PointFloat(2.577498E-05F, 18F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163659);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).SizeF = new System.Drawing.SizeF(780.0001F, 2.000019F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineGroup2)).StylePriority.UseBorderWidth = false;
        // 
        // xrTableGroup2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).BorderColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).Borders = DevExpress.XtraPrinting.BorderSide.None;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155552);
        xrTableGroup2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRowGroup2});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).SizeF = new System.Drawing.SizeF(757.5F, 18F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableGroup2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrTableRowGroup2
        // 
        xrTableRowGroup2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell20,
            xrTableCell21,
            xrTableCell22,
            xrTableCell23,
            xrTableCell24,
            xrTableCell25});
        ((DevExpress.XtraReports.UI.XRControl)(xrTableRowGroup2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155571);
        xrTableRowGroup2.Weight = 1D;
        // 
        // xrTableCell20
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155596);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell20)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155613);
        xrTableCell20.Weight = 0.30559830049098719;
        // 
        // xrTableCell21
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).CanGrow = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155640);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).StylePriority.UseTextAlignment = false;
        xrTableCell21.Weight = 1.0476115474741479;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell21)).WordWrap = false;
        // 
        // xrTableCell22
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).ForeColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155657);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155674);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell22)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell22.Weight = 0.26369452167750762;
        // 
        // xrTableCell23
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).CanGrow = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155701);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).StylePriority.UsePadding = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).StylePriority.UseTextAlignment = false;
        xrTableCell23.Weight = 0.62134660032868776;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell23)).WordWrap = false;
        // 
        // xrTableCell24
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155718);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155737);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell24)).Visible = false;
        xrTableCell24.Weight = 0.29701748348211573;
        // 
        // xrTableCell25
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).BackColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).BorderColor = System.Drawing.Color.Transparent;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155764);
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrTableCell25)).Visible = false;
        xrTableCell25.Weight = 0.37819312741069367;
        // 
        // GroupHeader3
        // 
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader3)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelColumn1,
            xrLabelColumn2,
            xrLabelColumn3,
            xrLabelColumn4,
            xrLabelColumn5,
            xrLabelColumn6,
            xrLabelColumn7,
            xrLabelColumn8,
            xrLabelColumn9,
            xrLabelColumn10,
            xrLabelColumn11,
            xrLabelColumn12,
            xrLabelColumn13,
            xrLabelColumn14,
            xrLabelColumn15});
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader3)).HeightF = 50F;
        ((DevExpress.XtraReports.UI.GroupBand)(GroupHeader3)).Level = 2;
        ((DevExpress.XtraReports.UI.XRControl)(GroupHeader3)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155783);
        ((DevExpress.XtraReports.UI.GroupBand)(GroupHeader3)).RepeatEveryPage = true;
        // 
        // xrLabelColumn1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).LocationFloat = new DevExpress.Utils.PointFloat(722.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187377);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).SizeF = new System.Drawing.SizeF(57.28864F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187174);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn2
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).LocationFloat = new DevExpress.Utils.PointFloat(672.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187413);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).SizeF = new System.Drawing.SizeF(50F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200018);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn3
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).LocationFloat = new DevExpress.Utils.PointFloat(2.577498E-05F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174798);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).SizeF = new System.Drawing.SizeF(58F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174823);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn3)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn4
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).LocationFloat = new DevExpress.Utils.PointFloat(58.00002F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174764);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).SizeF = new System.Drawing.SizeF(94.71137F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174789);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn4)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn5
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).LocationFloat = new DevExpress.Utils.PointFloat(152.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184119);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).SizeF = new System.Drawing.SizeF(20F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202985);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn6
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).LocationFloat = new DevExpress.Utils.PointFloat(172.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202998);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).SizeF = new System.Drawing.SizeF(65.31461F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(203021);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn6)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn7
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).LocationFloat = new DevExpress.Utils.PointFloat(238.026F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187436);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).SizeF = new System.Drawing.SizeF(194.6853F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200358);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn7)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn8
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).LocationFloat = new DevExpress.Utils.PointFloat(432.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184165);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).SizeF = new System.Drawing.SizeF(60F, 50F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200341);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn8)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn9
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).LocationFloat = new DevExpress.Utils.PointFloat(492.7114F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187502);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).SizeF = new System.Drawing.SizeF(180F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200402);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn9)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn10
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).LocationFloat = new DevExpress.Utils.PointFloat(238.026F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184209);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).SizeF = new System.Drawing.SizeF(64F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187616);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn10)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn11
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).LocationFloat = new DevExpress.Utils.PointFloat(302.026F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184263);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).SizeF = new System.Drawing.SizeF(65.68539F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200330);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn11)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn12
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).LocationFloat = new DevExpress.Utils.PointFloat(367.7114F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187591);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).SizeF = new System.Drawing.SizeF(65F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160354);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn12)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn13
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).LocationFloat = new DevExpress.Utils.PointFloat(492.7114F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184307);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).SizeF = new System.Drawing.SizeF(60F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187616);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn13)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn14
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).LocationFloat = new DevExpress.Utils.PointFloat(552.7114F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184361);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).SizeF = new System.Drawing.SizeF(60F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(200330);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn14)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrLabelColumn15
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).BackColor = System.Drawing.Color.CornflowerBlue;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).BorderColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).ForeColor = System.Drawing.Color.White;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).LocationFloat = new DevExpress.Utils.PointFloat(612.7114F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184409);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).SizeF = new System.Drawing.SizeF(60F, 25F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).StylePriority.UseBorderColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).StylePriority.UseBorders = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).StylePriority.UseFont = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160354);
        ((DevExpress.XtraReports.UI.XRControl)(xrLabelColumn15)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // GroupFooter1
        // 
        ((DevExpress.XtraReports.UI.XRControl)(GroupFooter1)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLineFooter});
        ((DevExpress.XtraReports.UI.XRControl)(GroupFooter1)).HeightF = 9.29168F;
        ((DevExpress.XtraReports.UI.XRControl)(GroupFooter1)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152998);
        // 
        // xrLineFooter
        // 
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).BackColor = System.Drawing.Color.Black;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).BorderWidth = 2F;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156046);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).SizeF = new System.Drawing.SizeF(780.0001F, 2.000017F);
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).StylePriority.UseBackColor = false;
        ((DevExpress.XtraReports.UI.XRControl)(xrLineFooter)).StylePriority.UseBorderWidth = false;
        // 
        // FileName
        // 
        FileName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155996);
        FileName.Visible = false;
        // 
        // CustomeParameter
        // 
        CustomeParameter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156013);
        CustomeParameter.Visible = false;
        // 
        // xrControlStyle1
        // 
        xrControlStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
        xrControlStyle1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
        // 
        // xrControlStyle2
        // 
        xrControlStyle2.BackColor = System.Drawing.Color.White;
        xrControlStyle2.ForeColor = System.Drawing.Color.Black;
        xrControlStyle2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
        // 
        // xrControlStyle3
        // 
        xrControlStyle3.BackColor = System.Drawing.Color.White;
        xrControlStyle3.ForeColor = System.Drawing.Color.Black;
        xrControlStyle3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
        // 
        // xrControlStyle4
        // 
        xrControlStyle4.BackColor = System.Drawing.Color.White;
        xrControlStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
        xrControlStyle4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
        // 
        // xrControlStyle5
        // 
        xrControlStyle5.BackColor = System.Drawing.Color.White;
        xrControlStyle5.ForeColor = System.Drawing.Color.Black;
        xrControlStyle5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
        // 
        // xrControlStyle6
        // 
        xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
        xrControlStyle6.ForeColor = System.Drawing.Color.Black;
        xrControlStyle6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
        // 
        // xrControlStyle7
        // 
        xrControlStyle7.BackColor = System.Drawing.Color.CornflowerBlue;
        xrControlStyle7.ForeColor = System.Drawing.Color.Black;
        xrControlStyle7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
        // 
        // xrControlStyle8
        // 
        xrControlStyle8.BackColor = System.Drawing.Color.Orange;
        xrControlStyle8.ForeColor = System.Drawing.Color.White;
        xrControlStyle8.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151726);
        // 
        // xrControlStyle9
        // 
        xrControlStyle9.BackColor = System.Drawing.Color.White;
        xrControlStyle9.ForeColor = System.Drawing.Color.Black;
        xrControlStyle9.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
        // 
        // xrControlStyle10
        // 
        xrControlStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
        xrControlStyle10.ForeColor = System.Drawing.Color.Black;
        xrControlStyle10.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
        // 
        // RptDelSharesDemat
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader,
            GroupHeader1,
            GroupHeader2,
            GroupHeader3,
            GroupFooter1});
        this.Margins = new DevExpress.Drawing.DXMargins(23, 24, 15, 21);
        this.PageHeight = 1169;
        this.PageWidth = 827;
        this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            Address1,
            Address2,
            CompanyName,
            FileName,
            FinYear,
            TxnDate,
            CustomeParameter,
            ReportHeader,
            ExchBookType,
            OperatorCriteria});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            xrControlStyle1,
            xrControlStyle2,
            xrControlStyle3,
            xrControlStyle4,
            xrControlStyle5,
            xrControlStyle6,
            xrControlStyle7,
            xrControlStyle8,
            xrControlStyle9,
            xrControlStyle10});
        this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
        this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.Report_DataSourceDemanded);
        ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTableGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTableGroup2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
        #endregion
        #region Private Fields
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// Its EvenStyleName and OddStyleName use the same keys as xrControlStyle9 and
    /// xrControlStyle10, so detail rows alternate between a white and a grey background.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable xrTableDetail;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
    /// <summary>
    /// The cell weights only set relative widths within the 780-wide row, and together they sum to
    /// about 8.172. This cell gets 780 × 0.6077 / 8.172 ≈ 58, and xrTableCell2 and xrTableCell3 get
    /// about 94.7 and 20. These match xrLabelColumn3, xrLabelColumn4 and xrLabelColumn5, so a
    /// changed weight misaligns the column captions.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
    private DevExpress.XtraReports.UI.XRLabel xrLabelOperatorCriteria;
    /// <summary>
    /// The public parameters can be set by callers. Each is hidden from the parameter prompt and
    /// shown only through the label bound to it.
    /// </summary>
    public DevExpress.XtraReports.Parameters.Parameter OperatorCriteria;
    private DevExpress.XtraReports.UI.XRLabel xrLabelCriteriaCaption;
    private DevExpress.XtraReports.UI.XRLabel xrLabelReportHeader;
    public DevExpress.XtraReports.Parameters.Parameter ReportHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabelHeader1;
    private DevExpress.XtraReports.UI.XRLine xrLineHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabelAddress2;
    public DevExpress.XtraReports.Parameters.Parameter Address2;
    private DevExpress.XtraReports.UI.XRLabel xrLabelCompanyName;
    public DevExpress.XtraReports.Parameters.Parameter CompanyName;
    private DevExpress.XtraReports.UI.XRLabel xrLabelAddress1;
    public DevExpress.XtraReports.Parameters.Parameter Address1;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLabel xrLabelHeader2;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
    private DevExpress.XtraReports.UI.XRLabel xrLabelHeader3;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
    private DevExpress.XtraReports.UI.XRLabel xrLabelHeader4;
    private DevExpress.XtraReports.UI.XRLabel xrLabelTxnDateCaption;
    private DevExpress.XtraReports.UI.XRLabel xrLabelTxnDate;
    public DevExpress.XtraReports.Parameters.Parameter TxnDate;
    /// <summary>
    /// Unlike the other parameters, this field is private, and no control in this layout binds to
    /// it.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter ExchBookType;
    public DevExpress.XtraReports.Parameters.Parameter FinYear;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    private DevExpress.XtraReports.UI.XRLine xrLineGroup1;
    private DevExpress.XtraReports.UI.XRTable xrTableGroup1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroup1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
    private DevExpress.XtraReports.UI.XRLine xrLineGroup2;
    private DevExpress.XtraReports.UI.XRTable xrTableGroup2;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroup2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
    /// <summary>
    /// The column captions form two tiers. A 25-high orange label spans the lower labels beneath
    /// it. For example, xrLabelColumn7 runs from 238.026 to 432.71, covering xrLabelColumn10 to
    /// xrLabelColumn12 (64, 65.69 and 65 wide).
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn1;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn2;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn3;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn4;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn5;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn6;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn7;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn8;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn9;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn10;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn11;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn12;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn13;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn14;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColumn15;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
    private DevExpress.XtraReports.UI.XRLine xrLineFooter;
    public DevExpress.XtraReports.Parameters.Parameter FileName;
    public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
    /// <summary>
    /// These are matched to controls only through StyleName keys, so renaming a style detaches the
    /// controls that use it.
    /// </summary>
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
    #endregion
    }
    #endregion
}
