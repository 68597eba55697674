/*
 * Lays out a DevExpress report of GST rows under a repeating group header, with per-group summed
 * totals in the footer.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using DevExpress.XtraReports.UI;

    public partial class ContractSummaryHelper_GSTDetailsGALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Properties are set between BeginInit and EndInit, so the controls apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            CreateFormatCells();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ContractSummaryHelper_GSTDetailsGALVINIA));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SN = new DevExpress.XtraReports.UI.XRTableCell();
            this.HSNorSAC = new DevExpress.XtraReports.UI.XRTableCell();
            this.BillingAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.IGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.SGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.SGSTAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ServiceDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Currency = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvoiceAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ToPayCurrency_InvoiceType_TemplateWise = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.InvoiceNo_InvoiceTypeHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Header_SN = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_ProState = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_InvoiceDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_InvoiceDateRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.Header_InvoiceNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_InvoiceNoRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.Header_BillingTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_BillingToRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.Header_InvoiceReferenceNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_InvoiceReferenceNoRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.Header_CustomerGSTNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_BillingFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_BillingFromRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Header_HSNorSAC = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_ServiceDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_SGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_Currency = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_BillingAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_IGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_GSTAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.Header_Remark = new DevExpress.XtraReports.UI.XRTableCell();
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Footer_ServiceDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_HSNorSAC = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_BillingAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_IGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_GSTAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_SGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_SGSTAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Footer_GSTAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculateHeaderTotalIGST = new DevExpress.XtraReports.UI.CalculatedField();
            this.NavyBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceDateRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceNoRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_BillingToRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceReferenceNoRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_BillingFromRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrTable2});
            this.Detail.HeightF = 14.59668F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(774F, 14.59667F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SN,
            this.HSNorSAC,
            this.BillingAmount,
            this.IGSTRate,
            this.GSTAmountTotal,
            this.SGSTRate,
            this.SGSTAmount,
            this.GSTAmount});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // SN
            // 
            this.SN.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.SN.BorderWidth = 0.5F;
            this.SN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.SN")});
            this.SN.Font = new Font("Tahoma", 5.25F);
            this.SN.Name = "SN";
            this.SN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.SN.StylePriority.UseBorders = false;
            this.SN.StylePriority.UseBorderWidth = false;
            this.SN.StylePriority.UseFont = false;
            this.SN.StylePriority.UsePadding = false;
            this.SN.StylePriority.UseTextAlignment = false;
            this.SN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SN.Weight = 0.179736236585791D;
            this.SN.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SN1_BeforePrint);
            // 
            // HSNorSAC
            // 
            this.HSNorSAC.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.HSNorSAC.BorderWidth = 0.5F;
            this.HSNorSAC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.HSNorSAC", "{0:C2}")});
            this.HSNorSAC.Font = new Font("Tahoma", 6.5F);
            this.HSNorSAC.Name = "HSNorSAC";
            this.HSNorSAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.HSNorSAC.StylePriority.UseBorders = false;
            this.HSNorSAC.StylePriority.UseBorderWidth = false;
            this.HSNorSAC.StylePriority.UseFont = false;
            this.HSNorSAC.StylePriority.UsePadding = false;
            this.HSNorSAC.StylePriority.UseTextAlignment = false;
            this.HSNorSAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HSNorSAC.Weight = 0.11821620663476713D;
            // 
            // BillingAmount
            // 
            this.BillingAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.BillingAmount.BorderWidth = 0.5F;
            this.BillingAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.BillingAmount", "{0:C2}")});
            this.BillingAmount.Font = new Font("Tahoma", 6.5F);
            this.BillingAmount.Name = "BillingAmount";
            this.BillingAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.BillingAmount.StylePriority.UseBorders = false;
            this.BillingAmount.StylePriority.UseBorderWidth = false;
            this.BillingAmount.StylePriority.UseFont = false;
            this.BillingAmount.StylePriority.UsePadding = false;
            this.BillingAmount.StylePriority.UseTextAlignment = false;
            this.BillingAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.BillingAmount.Weight = 0.10623672399912826D;
            // 
            // IGSTRate
            // 
            this.IGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.IGSTRate.BorderWidth = 0.5F;
            this.IGSTRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.IGSTRate", "{0:C2}")});
            this.IGSTRate.Font = new Font("Tahoma", 6.5F);
            this.IGSTRate.Name = "IGSTRate";
            this.IGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.IGSTRate.StylePriority.UseBorders = false;
            this.IGSTRate.StylePriority.UseBorderWidth = false;
            this.IGSTRate.StylePriority.UseFont = false;
            this.IGSTRate.StylePriority.UsePadding = false;
            this.IGSTRate.StylePriority.UseTextAlignment = false;
            this.IGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.IGSTRate.Weight = 0.1317291920621856D;
            // 
            // GSTAmountTotal
            // 
            this.GSTAmountTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTAmountTotal.BorderWidth = 0.5F;
            this.GSTAmountTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.GSTAmountTotal", "{0:C2}")});
            this.GSTAmountTotal.Font = new Font("Tahoma", 6.5F);
            this.GSTAmountTotal.Name = "GSTAmountTotal";
            this.GSTAmountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.GSTAmountTotal.StylePriority.UseBorders = false;
            this.GSTAmountTotal.StylePriority.UseBorderWidth = false;
            this.GSTAmountTotal.StylePriority.UseFont = false;
            this.GSTAmountTotal.StylePriority.UsePadding = false;
            this.GSTAmountTotal.StylePriority.UseTextAlignment = false;
            this.GSTAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GSTAmountTotal.Weight = 0.1116030118888452D;
            // 
            // SGSTRate
            // 
            this.SGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.SGSTRate.BorderWidth = 0.5F;
            this.SGSTRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.SGSTRate", "{0:C2}")});
            this.SGSTRate.Font = new Font("Tahoma", 6.5F);
            this.SGSTRate.Name = "SGSTRate";
            this.SGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.SGSTRate.StylePriority.UseBorders = false;
            this.SGSTRate.StylePriority.UseBorderWidth = false;
            this.SGSTRate.StylePriority.UseFont = false;
            this.SGSTRate.StylePriority.UsePadding = false;
            this.SGSTRate.StylePriority.UseTextAlignment = false;
            this.SGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.SGSTRate.Weight = 0.11235934403370117D;
            // 
            // SGSTAmount
            // 
            this.SGSTAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.SGSTAmount.BorderWidth = 0.5F;
            this.SGSTAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.SGSTAmount", "{0:C2}")});
            this.SGSTAmount.Font = new Font("Tahoma", 6.5F);
            this.SGSTAmount.Name = "SGSTAmount";
            this.SGSTAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.SGSTAmount.StylePriority.UseBorders = false;
            this.SGSTAmount.StylePriority.UseBorderWidth = false;
            this.SGSTAmount.StylePriority.UseFont = false;
            this.SGSTAmount.StylePriority.UsePadding = false;
            this.SGSTAmount.StylePriority.UseTextAlignment = false;
            this.SGSTAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.SGSTAmount.Weight = 0.1234648244112303D;
            // 
            // GSTAmount
            // 
            this.GSTAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTAmount.BorderWidth = 0.5F;
            this.GSTAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.GSTAmount", "{0:C2}")});
            this.GSTAmount.Font = new Font("Tahoma", 6.5F);
            this.GSTAmount.Name = "GSTAmount";
            this.GSTAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.GSTAmount.StylePriority.UseBorders = false;
            this.GSTAmount.StylePriority.UseBorderWidth = false;
            this.GSTAmount.StylePriority.UseFont = false;
            this.GSTAmount.StylePriority.UsePadding = false;
            this.GSTAmount.StylePriority.UseTextAlignment = false;
            this.GSTAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GSTAmount.Weight = 0.108659204360615D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(236.55F, 14.59667F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTable2.Visible = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ServiceDesc,
            this.Currency,
            this.InvoiceAmount});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // ServiceDesc
            // 
            this.ServiceDesc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.ServiceDesc.BorderWidth = 0.5F;
            this.ServiceDesc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.ServicesAndCharges")});
            this.ServiceDesc.Font = new Font("Tahoma", 6.5F);
            this.ServiceDesc.Name = "ServiceDesc";
            this.ServiceDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ServiceDesc.StylePriority.UseBorders = false;
            this.ServiceDesc.StylePriority.UseBorderWidth = false;
            this.ServiceDesc.StylePriority.UseFont = false;
            this.ServiceDesc.StylePriority.UsePadding = false;
            this.ServiceDesc.StylePriority.UseTextAlignment = false;
            this.ServiceDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ServiceDesc.Weight = 0.14936339454716372D;
            // 
            // Currency
            // 
            this.Currency.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Currency.BorderWidth = 0.5F;
            this.Currency.Font = new Font("Tahoma", 6.5F);
            this.Currency.Name = "Currency";
            this.Currency.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Currency.StylePriority.UseBorders = false;
            this.Currency.StylePriority.UseBorderWidth = false;
            this.Currency.StylePriority.UseFont = false;
            this.Currency.StylePriority.UsePadding = false;
            this.Currency.StylePriority.UseTextAlignment = false;
            this.Currency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Currency.Weight = 0.170927787057838D;
            // 
            // InvoiceAmount
            // 
            this.InvoiceAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.InvoiceAmount.BorderWidth = 0.5F;
            this.InvoiceAmount.Font = new Font("Tahoma", 6.5F);
            this.InvoiceAmount.Name = "InvoiceAmount";
            this.InvoiceAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.InvoiceAmount.StylePriority.UseBorders = false;
            this.InvoiceAmount.StylePriority.UseBorderWidth = false;
            this.InvoiceAmount.StylePriority.UseFont = false;
            this.InvoiceAmount.StylePriority.UsePadding = false;
            this.InvoiceAmount.StylePriority.UseTextAlignment = false;
            this.InvoiceAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InvoiceAmount.Weight = 0.12135775903575505D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 1.791668F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12.05667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ToPayCurrency_InvoiceType_TemplateWise
            // 
            this.ToPayCurrency_InvoiceType_TemplateWise.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.InvoiceNo_InvoiceTypeHeader,
            this.xrTable6});
            this.ToPayCurrency_InvoiceType_TemplateWise.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ToPayCurrency_InvoiceType_TemplateWise.HeightF = 44.18999F;
            this.ToPayCurrency_InvoiceType_TemplateWise.KeepTogether = true;
            this.ToPayCurrency_InvoiceType_TemplateWise.Name = "ToPayCurrency_InvoiceType_TemplateWise";
            this.ToPayCurrency_InvoiceType_TemplateWise.RepeatEveryPage = true;
            // 
            // InvoiceNo_InvoiceTypeHeader
            // 
            this.InvoiceNo_InvoiceTypeHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.InvoiceNo_InvoiceTypeHeader.Font = new Font("Tahoma", 6F, FontStyle.Bold);
            this.InvoiceNo_InvoiceTypeHeader.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.4999967F);
            this.InvoiceNo_InvoiceTypeHeader.Name = "InvoiceNo_InvoiceTypeHeader";
            this.InvoiceNo_InvoiceTypeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.InvoiceNo_InvoiceTypeHeader.SizeF = new System.Drawing.SizeF(774F, 12F);
            this.InvoiceNo_InvoiceTypeHeader.StylePriority.UseBorders = false;
            this.InvoiceNo_InvoiceTypeHeader.StylePriority.UseFont = false;
            this.InvoiceNo_InvoiceTypeHeader.StylePriority.UseTextAlignment = false;
            this.InvoiceNo_InvoiceTypeHeader.Text = "InvoiceNo_InvoiceTypeHeader";
            this.InvoiceNo_InvoiceTypeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.InvoiceNo_InvoiceTypeHeader.Visible = false;
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable6.BorderWidth = 0.5F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 14.99999F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable6.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseBorderWidth = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Header_SN,
            this.Header_ProState,
            this.Header_InvoiceDate,
            this.Header_InvoiceNo,
            this.Header_BillingTo,
            this.Header_InvoiceReferenceNo,
            this.Header_CustomerGSTNo,
            this.Header_BillingFrom});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // Header_SN
            // 
            this.Header_SN.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_SN.BorderWidth = 0.5F;
            this.Header_SN.Font = new Font("Tahoma", 6.25F);
            this.Header_SN.Name = "Header_SN";
            this.Header_SN.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.Header_SN.StylePriority.UseBorders = false;
            this.Header_SN.StylePriority.UseBorderWidth = false;
            this.Header_SN.StylePriority.UseFont = false;
            this.Header_SN.StylePriority.UsePadding = false;
            this.Header_SN.StylePriority.UseTextAlignment = false;
            this.Header_SN.Text = "SN";
            this.Header_SN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_SN.Weight = 0.2839089205015694D;
            // 
            // Header_ProState
            // 
            this.Header_ProState.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_ProState.BorderWidth = 0.5F;
            this.Header_ProState.Font = new Font("Tahoma", 6.25F);
            this.Header_ProState.Name = "Header_ProState";
            this.Header_ProState.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Header_ProState.StylePriority.UseBorders = false;
            this.Header_ProState.StylePriority.UseBorderWidth = false;
            this.Header_ProState.StylePriority.UseFont = false;
            this.Header_ProState.StylePriority.UsePadding = false;
            this.Header_ProState.StylePriority.UseTextAlignment = false;
            this.Header_ProState.Text = "Pro/State/Branch";
            this.Header_ProState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_ProState.Weight = 0.18673276979730352D;
            // 
            // Header_InvoiceDate
            // 
            this.Header_InvoiceDate.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_InvoiceDate.BorderWidth = 0.5F;
            this.Header_InvoiceDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Header_InvoiceDateRichText});
            this.Header_InvoiceDate.Font = new Font("Tahoma", 6.25F);
            this.Header_InvoiceDate.Name = "Header_InvoiceDate";
            this.Header_InvoiceDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_InvoiceDate.StylePriority.UseBorders = false;
            this.Header_InvoiceDate.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceDate.StylePriority.UseFont = false;
            this.Header_InvoiceDate.StylePriority.UsePadding = false;
            this.Header_InvoiceDate.StylePriority.UseTextAlignment = false;
            this.Header_InvoiceDate.Text = "Invoice Date";
            this.Header_InvoiceDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_InvoiceDate.Weight = 0.16781007618563837D;
            this.Header_InvoiceDate.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Header_InvoiceNo2_BeforePrint);
            // 
            // Header_InvoiceDateRichText
            // 
            this.Header_InvoiceDateRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Header_InvoiceDateRichText.BorderWidth = 0F;
            this.Header_InvoiceDateRichText.Font = new Font("Tahoma", 6.75F);
            this.Header_InvoiceDateRichText.ForeColor = System.Drawing.Color.White;
            this.Header_InvoiceDateRichText.LocationFloat = new DevExpress.Utils.PointFloat(5.731113F, 0.594998F);
            this.Header_InvoiceDateRichText.Name = "Header_InvoiceDateRichText";
            this.Header_InvoiceDateRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.Header_InvoiceDateRichText.SerializableRtfString = resources.GetString("Header_InvoiceDate.SerializableRtfString");
            this.Header_InvoiceDateRichText.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.Header_InvoiceDateRichText.StylePriority.UseBorders = false;
            this.Header_InvoiceDateRichText.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceDateRichText.StylePriority.UseFont = false;
            this.Header_InvoiceDateRichText.StylePriority.UseForeColor = false;
            this.Header_InvoiceDateRichText.StylePriority.UsePadding = false;
            this.Header_InvoiceDateRichText.Visible = false;
            // 
            // Header_InvoiceNo
            // 
            this.Header_InvoiceNo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_InvoiceNo.BorderWidth = 0.5F;
            this.Header_InvoiceNo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Header_InvoiceNoRichText});
            this.Header_InvoiceNo.Font = new Font("Tahoma", 6.25F);
            this.Header_InvoiceNo.Name = "Header_InvoiceNo";
            this.Header_InvoiceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_InvoiceNo.StylePriority.UseBorders = false;
            this.Header_InvoiceNo.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceNo.StylePriority.UseFont = false;
            this.Header_InvoiceNo.StylePriority.UsePadding = false;
            this.Header_InvoiceNo.StylePriority.UseTextAlignment = false;
            this.Header_InvoiceNo.Text = "Invoice No";
            this.Header_InvoiceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_InvoiceNo.Weight = 0.20807773064624893D;
            this.Header_InvoiceNo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Header_InvoiceNo_BeforePrint);
            // 
            // Header_InvoiceNoRichText
            // 
            this.Header_InvoiceNoRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Header_InvoiceNoRichText.BorderWidth = 0F;
            this.Header_InvoiceNoRichText.Font = new Font("Tahoma", 6.75F);
            this.Header_InvoiceNoRichText.ForeColor = System.Drawing.Color.White;
            this.Header_InvoiceNoRichText.LocationFloat = new DevExpress.Utils.PointFloat(17.99999F, 0.9999987F);
            this.Header_InvoiceNoRichText.Name = "Header_InvoiceNoRichText";
            this.Header_InvoiceNoRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.Header_InvoiceNoRichText.SerializableRtfString = resources.GetString("Header_InvoiceDate.SerializableRtfString1");
            this.Header_InvoiceNoRichText.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.Header_InvoiceNoRichText.StylePriority.UseBorders = false;
            this.Header_InvoiceNoRichText.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceNoRichText.StylePriority.UseFont = false;
            this.Header_InvoiceNoRichText.StylePriority.UseForeColor = false;
            this.Header_InvoiceNoRichText.StylePriority.UsePadding = false;
            this.Header_InvoiceNoRichText.Visible = false;
            // 
            // Header_BillingTo
            // 
            this.Header_BillingTo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_BillingTo.BorderWidth = 0.5F;
            this.Header_BillingTo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Header_BillingToRichText});
            this.Header_BillingTo.Font = new Font("Tahoma", 6.25F);
            this.Header_BillingTo.Name = "Header_BillingTo";
            this.Header_BillingTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_BillingTo.StylePriority.UseBorders = false;
            this.Header_BillingTo.StylePriority.UseBorderWidth = false;
            this.Header_BillingTo.StylePriority.UseFont = false;
            this.Header_BillingTo.StylePriority.UsePadding = false;
            this.Header_BillingTo.StylePriority.UseTextAlignment = false;
            this.Header_BillingTo.Text = "Billing To";
            this.Header_BillingTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_BillingTo.Weight = 0.1762864383755801D;
            this.Header_BillingTo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Header_BillingTo_BeforePrint);
            // 
            // Header_BillingToRichText
            // 
            this.Header_BillingToRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Header_BillingToRichText.BorderWidth = 0F;
            this.Header_BillingToRichText.Font = new Font("Tahoma", 6.75F);
            this.Header_BillingToRichText.ForeColor = System.Drawing.Color.White;
            this.Header_BillingToRichText.LocationFloat = new DevExpress.Utils.PointFloat(9.999988F, 1.000007F);
            this.Header_BillingToRichText.Name = "Header_BillingToRichText";
            this.Header_BillingToRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.Header_BillingToRichText.SerializableRtfString = resources.GetString("Header_InvoiceDate.SerializableRtfString4");
            this.Header_BillingToRichText.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.Header_BillingToRichText.StylePriority.UseBorders = false;
            this.Header_BillingToRichText.StylePriority.UseBorderWidth = false;
            this.Header_BillingToRichText.StylePriority.UseFont = false;
            this.Header_BillingToRichText.StylePriority.UseForeColor = false;
            this.Header_BillingToRichText.StylePriority.UsePadding = false;
            this.Header_BillingToRichText.Visible = false;
            // 
            // Header_InvoiceReferenceNo
            // 
            this.Header_InvoiceReferenceNo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_InvoiceReferenceNo.BorderWidth = 0.5F;
            this.Header_InvoiceReferenceNo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Header_InvoiceReferenceNoRichText});
            this.Header_InvoiceReferenceNo.Font = new Font("Tahoma", 6.25F);
            this.Header_InvoiceReferenceNo.Name = "Header_InvoiceReferenceNo";
            this.Header_InvoiceReferenceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_InvoiceReferenceNo.StylePriority.UseBorders = false;
            this.Header_InvoiceReferenceNo.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceReferenceNo.StylePriority.UseFont = false;
            this.Header_InvoiceReferenceNo.StylePriority.UsePadding = false;
            this.Header_InvoiceReferenceNo.StylePriority.UseTextAlignment = false;
            this.Header_InvoiceReferenceNo.Text = "Invoice Reference No";
            this.Header_InvoiceReferenceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_InvoiceReferenceNo.Weight = 0.1774815678281236D;
            this.Header_InvoiceReferenceNo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Header_InvoiceReferenceNo_BeforePrint);
            // 
            // Header_InvoiceReferenceNoRichText
            // 
            this.Header_InvoiceReferenceNoRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Header_InvoiceReferenceNoRichText.BorderWidth = 0F;
            this.Header_InvoiceReferenceNoRichText.Font = new Font("Tahoma", 6.75F);
            this.Header_InvoiceReferenceNoRichText.ForeColor = System.Drawing.Color.White;
            this.Header_InvoiceReferenceNoRichText.LocationFloat = new DevExpress.Utils.PointFloat(5.508307F, 1.000007F);
            this.Header_InvoiceReferenceNoRichText.Name = "Header_InvoiceReferenceNoRichText";
            this.Header_InvoiceReferenceNoRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.Header_InvoiceReferenceNoRichText.SerializableRtfString = resources.GetString("Header_InvoiceDate.SerializableRtfString2");
            this.Header_InvoiceReferenceNoRichText.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.Header_InvoiceReferenceNoRichText.StylePriority.UseBorders = false;
            this.Header_InvoiceReferenceNoRichText.StylePriority.UseBorderWidth = false;
            this.Header_InvoiceReferenceNoRichText.StylePriority.UseFont = false;
            this.Header_InvoiceReferenceNoRichText.StylePriority.UseForeColor = false;
            this.Header_InvoiceReferenceNoRichText.StylePriority.UsePadding = false;
            this.Header_InvoiceReferenceNoRichText.Visible = false;
            // 
            // Header_CustomerGSTNo
            // 
            this.Header_CustomerGSTNo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_CustomerGSTNo.BorderWidth = 0.5F;
            this.Header_CustomerGSTNo.Font = new Font("Tahoma", 6.25F);
            this.Header_CustomerGSTNo.Name = "Header_CustomerGSTNo";
            this.Header_CustomerGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_CustomerGSTNo.StylePriority.UseBorders = false;
            this.Header_CustomerGSTNo.StylePriority.UseBorderWidth = false;
            this.Header_CustomerGSTNo.StylePriority.UseFont = false;
            this.Header_CustomerGSTNo.StylePriority.UsePadding = false;
            this.Header_CustomerGSTNo.StylePriority.UseTextAlignment = false;
            this.Header_CustomerGSTNo.Text = "Customer GST No";
            this.Header_CustomerGSTNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_CustomerGSTNo.Weight = 0.19502324943232172D;
            // 
            // Header_BillingFrom
            // 
            this.Header_BillingFrom.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Header_BillingFrom.BorderWidth = 0.5F;
            this.Header_BillingFrom.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Header_BillingFromRichText});
            this.Header_BillingFrom.Font = new Font("Tahoma", 6.25F);
            this.Header_BillingFrom.Name = "Header_BillingFrom";
            this.Header_BillingFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_BillingFrom.StylePriority.UseBorders = false;
            this.Header_BillingFrom.StylePriority.UseBorderWidth = false;
            this.Header_BillingFrom.StylePriority.UseFont = false;
            this.Header_BillingFrom.StylePriority.UsePadding = false;
            this.Header_BillingFrom.StylePriority.UseTextAlignment = false;
            this.Header_BillingFrom.Text = "Billing From";
            this.Header_BillingFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_BillingFrom.Weight = 0.17163664489783978D;
            // 
            // Header_BillingFromRichText
            // 
            this.Header_BillingFromRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Header_BillingFromRichText.BorderWidth = 0F;
            this.Header_BillingFromRichText.Font = new Font("Tahoma", 6.75F);
            this.Header_BillingFromRichText.ForeColor = System.Drawing.Color.White;
            this.Header_BillingFromRichText.LocationFloat = new DevExpress.Utils.PointFloat(4.000063F, 1F);
            this.Header_BillingFromRichText.Name = "Header_BillingFromRichText";
            this.Header_BillingFromRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.Header_BillingFromRichText.SerializableRtfString = resources.GetString("Header_InvoiceDate.SerializableRtfString3");
            this.Header_BillingFromRichText.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.Header_BillingFromRichText.StylePriority.UseBorders = false;
            this.Header_BillingFromRichText.StylePriority.UseBorderWidth = false;
            this.Header_BillingFromRichText.StylePriority.UseFont = false;
            this.Header_BillingFromRichText.StylePriority.UseForeColor = false;
            this.Header_BillingFromRichText.StylePriority.UsePadding = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Header_HSNorSAC,
            this.Header_ServiceDesc,
            this.Header_SGSTRate,
            this.Header_Currency,
            this.Header_BillingAmount,
            this.Header_IGSTRate,
            this.Header_GSTAmountTotal,
            this.Header_Remark});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // Header_HSNorSAC
            // 
            this.Header_HSNorSAC.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_HSNorSAC.BorderWidth = 0.5F;
            this.Header_HSNorSAC.Font = new Font("Tahoma", 6.25F);
            this.Header_HSNorSAC.Name = "Header_HSNorSAC";
            this.Header_HSNorSAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.Header_HSNorSAC.StylePriority.UseBorders = false;
            this.Header_HSNorSAC.StylePriority.UseBorderWidth = false;
            this.Header_HSNorSAC.StylePriority.UseFont = false;
            this.Header_HSNorSAC.StylePriority.UsePadding = false;
            this.Header_HSNorSAC.StylePriority.UseTextAlignment = false;
            this.Header_HSNorSAC.Text = "HSN/SAC";
            this.Header_HSNorSAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_HSNorSAC.Weight = 0.2839080325366192D;
            // 
            // Header_ServiceDesc
            // 
            this.Header_ServiceDesc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_ServiceDesc.BorderWidth = 0.5F;
            this.Header_ServiceDesc.Font = new Font("Tahoma", 6.25F);
            this.Header_ServiceDesc.Name = "Header_ServiceDesc";
            this.Header_ServiceDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Header_ServiceDesc.StylePriority.UseBorders = false;
            this.Header_ServiceDesc.StylePriority.UseBorderWidth = false;
            this.Header_ServiceDesc.StylePriority.UseFont = false;
            this.Header_ServiceDesc.StylePriority.UsePadding = false;
            this.Header_ServiceDesc.StylePriority.UseTextAlignment = false;
            this.Header_ServiceDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_ServiceDesc.Weight = 0.18673218782112877D;
            // 
            // Header_SGSTRate
            // 
            this.Header_SGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_SGSTRate.BorderWidth = 0.5F;
            this.Header_SGSTRate.Font = new Font("Tahoma", 6.25F);
            this.Header_SGSTRate.Name = "Header_SGSTRate";
            this.Header_SGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Header_SGSTRate.StylePriority.UseBorders = false;
            this.Header_SGSTRate.StylePriority.UseBorderWidth = false;
            this.Header_SGSTRate.StylePriority.UseFont = false;
            this.Header_SGSTRate.StylePriority.UsePadding = false;
            this.Header_SGSTRate.StylePriority.UseTextAlignment = false;
            this.Header_SGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_SGSTRate.Weight = 0.16780959491887154D;
            // 
            // Header_Currency
            // 
            this.Header_Currency.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_Currency.BorderWidth = 0.5F;
            this.Header_Currency.Font = new Font("Tahoma", 6.25F);
            this.Header_Currency.Name = "Header_Currency";
            this.Header_Currency.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_Currency.StylePriority.UseBorders = false;
            this.Header_Currency.StylePriority.UseBorderWidth = false;
            this.Header_Currency.StylePriority.UseFont = false;
            this.Header_Currency.StylePriority.UsePadding = false;
            this.Header_Currency.StylePriority.UseTextAlignment = false;
            this.Header_Currency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_Currency.Weight = 0.20807708644524495D;
            // 
            // Header_BillingAmount
            // 
            this.Header_BillingAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_BillingAmount.BorderWidth = 0.5F;
            this.Header_BillingAmount.Font = new Font("Tahoma", 6.25F);
            this.Header_BillingAmount.Name = "Header_BillingAmount";
            this.Header_BillingAmount.StylePriority.UseBorders = false;
            this.Header_BillingAmount.StylePriority.UseBorderWidth = false;
            this.Header_BillingAmount.StylePriority.UseFont = false;
            this.Header_BillingAmount.Weight = 0.1762858290057749D;
            // 
            // Header_IGSTRate
            // 
            this.Header_IGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_IGSTRate.BorderWidth = 0.5F;
            this.Header_IGSTRate.Font = new Font("Tahoma", 4.8F);
            this.Header_IGSTRate.Name = "Header_IGSTRate";
            this.Header_IGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.Header_IGSTRate.StylePriority.UseBorders = false;
            this.Header_IGSTRate.StylePriority.UseBorderWidth = false;
            this.Header_IGSTRate.StylePriority.UseFont = false;
            this.Header_IGSTRate.StylePriority.UsePadding = false;
            this.Header_IGSTRate.StylePriority.UseTextAlignment = false;
            this.Header_IGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_IGSTRate.Weight = 0.1774810079594741D;
            // 
            // Header_GSTAmountTotal
            // 
            this.Header_GSTAmountTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_GSTAmountTotal.BorderWidth = 0.5F;
            this.Header_GSTAmountTotal.Font = new Font("Tahoma", 6.25F);
            this.Header_GSTAmountTotal.Name = "Header_GSTAmountTotal";
            this.Header_GSTAmountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_GSTAmountTotal.StylePriority.UseBorders = false;
            this.Header_GSTAmountTotal.StylePriority.UseBorderWidth = false;
            this.Header_GSTAmountTotal.StylePriority.UseFont = false;
            this.Header_GSTAmountTotal.StylePriority.UsePadding = false;
            this.Header_GSTAmountTotal.StylePriority.UseTextAlignment = false;
            this.Header_GSTAmountTotal.Text = "GST Amount";
            this.Header_GSTAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_GSTAmountTotal.Weight = 0.1950228965993746D;
            // 
            // Header_Remark
            // 
            this.Header_Remark.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Header_Remark.BorderWidth = 0.5F;
            this.Header_Remark.Font = new Font("Tahoma", 6.25F);
            this.Header_Remark.Name = "Header_Remark";
            this.Header_Remark.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Header_Remark.StylePriority.UseBorders = false;
            this.Header_Remark.StylePriority.UseBorderWidth = false;
            this.Header_Remark.StylePriority.UseFont = false;
            this.Header_Remark.StylePriority.UsePadding = false;
            this.Header_Remark.StylePriority.UseTextAlignment = false;
            this.Header_Remark.Text = "Remark";
            this.Header_Remark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Header_Remark.Weight = 0.1716359012483443D;
            // 
            // ToPayCurrency_InvoiceType_TemplateWise_Footer
            // 
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer.HeightF = 29.19334F;
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer.KeepTogether = true;
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer.Name = "ToPayCurrency_InvoiceType_TemplateWise_Footer";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable4.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Footer_ServiceDesc,
            this.Footer_HSNorSAC,
            this.Footer_BillingAmount,
            this.Footer_IGSTRate,
            this.Footer_GSTAmountTotal,
            this.Footer_SGSTRate,
            this.Footer_SGSTAmount,
            this.Footer_GSTAmount});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // Footer_ServiceDesc
            // 
            this.Footer_ServiceDesc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_ServiceDesc.BorderWidth = 0.5F;
            this.Footer_ServiceDesc.Font = new Font("Tahoma", 6.5F);
            this.Footer_ServiceDesc.Name = "Footer_ServiceDesc";
            this.Footer_ServiceDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.Footer_ServiceDesc.StylePriority.UseBorders = false;
            this.Footer_ServiceDesc.StylePriority.UseBorderWidth = false;
            this.Footer_ServiceDesc.StylePriority.UseFont = false;
            this.Footer_ServiceDesc.StylePriority.UsePadding = false;
            this.Footer_ServiceDesc.StylePriority.UseTextAlignment = false;
            this.Footer_ServiceDesc.Text = "Total";
            this.Footer_ServiceDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Footer_ServiceDesc.Weight = 0.26563517337434267D;
            // 
            // Footer_HSNorSAC
            // 
            this.Footer_HSNorSAC.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_HSNorSAC.BorderWidth = 0.5F;
            this.Footer_HSNorSAC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.HSNorSAC")});
            this.Footer_HSNorSAC.Font = new Font("Tahoma", 6.5F);
            this.Footer_HSNorSAC.Name = "Footer_HSNorSAC";
            this.Footer_HSNorSAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_HSNorSAC.StylePriority.UseBorders = false;
            this.Footer_HSNorSAC.StylePriority.UseBorderWidth = false;
            this.Footer_HSNorSAC.StylePriority.UseFont = false;
            this.Footer_HSNorSAC.StylePriority.UsePadding = false;
            this.Footer_HSNorSAC.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:C2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_HSNorSAC.Summary = xrSummary1;
            this.Footer_HSNorSAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_HSNorSAC.Weight = 0.17471375418014043D;
            // 
            // Footer_BillingAmount
            // 
            this.Footer_BillingAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_BillingAmount.BorderWidth = 0.5F;
            this.Footer_BillingAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.BillingAmount")});
            this.Footer_BillingAmount.Font = new Font("Tahoma", 6.5F);
            this.Footer_BillingAmount.Name = "Footer_BillingAmount";
            this.Footer_BillingAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_BillingAmount.StylePriority.UseBorders = false;
            this.Footer_BillingAmount.StylePriority.UseBorderWidth = false;
            this.Footer_BillingAmount.StylePriority.UseFont = false;
            this.Footer_BillingAmount.StylePriority.UsePadding = false;
            this.Footer_BillingAmount.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:C2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_BillingAmount.Summary = xrSummary2;
            this.Footer_BillingAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_BillingAmount.Weight = 0.1570090280032105D;
            // 
            // Footer_IGSTRate
            // 
            this.Footer_IGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_IGSTRate.BorderWidth = 0.5F;
            this.Footer_IGSTRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.IGSTRate")});
            this.Footer_IGSTRate.Font = new Font("Tahoma", 6.5F);
            this.Footer_IGSTRate.Name = "Footer_IGSTRate";
            this.Footer_IGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_IGSTRate.StylePriority.UseBorders = false;
            this.Footer_IGSTRate.StylePriority.UseBorderWidth = false;
            this.Footer_IGSTRate.StylePriority.UseFont = false;
            this.Footer_IGSTRate.StylePriority.UsePadding = false;
            this.Footer_IGSTRate.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:C2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_IGSTRate.Summary = xrSummary3;
            this.Footer_IGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_IGSTRate.Weight = 0.1946848552060469D;
            // 
            // Footer_GSTAmountTotal
            // 
            this.Footer_GSTAmountTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_GSTAmountTotal.BorderWidth = 0.5F;
            this.Footer_GSTAmountTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.GSTAmountTotal")});
            this.Footer_GSTAmountTotal.Font = new Font("Tahoma", 6.5F);
            this.Footer_GSTAmountTotal.Name = "Footer_GSTAmountTotal";
            this.Footer_GSTAmountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_GSTAmountTotal.StylePriority.UseBorders = false;
            this.Footer_GSTAmountTotal.StylePriority.UseBorderWidth = false;
            this.Footer_GSTAmountTotal.StylePriority.UseFont = false;
            this.Footer_GSTAmountTotal.StylePriority.UsePadding = false;
            this.Footer_GSTAmountTotal.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:C2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_GSTAmountTotal.Summary = xrSummary4;
            this.Footer_GSTAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_GSTAmountTotal.Weight = 0.16493979594912506D;
            // 
            // Footer_SGSTRate
            // 
            this.Footer_SGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_SGSTRate.BorderWidth = 0.5F;
            this.Footer_SGSTRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.SGSTRate")});
            this.Footer_SGSTRate.Font = new Font("Tahoma", 6.5F);
            this.Footer_SGSTRate.Name = "Footer_SGSTRate";
            this.Footer_SGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_SGSTRate.StylePriority.UseBorders = false;
            this.Footer_SGSTRate.StylePriority.UseBorderWidth = false;
            this.Footer_SGSTRate.StylePriority.UseFont = false;
            this.Footer_SGSTRate.StylePriority.UsePadding = false;
            this.Footer_SGSTRate.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:C2}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_SGSTRate.Summary = xrSummary5;
            this.Footer_SGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_SGSTRate.Weight = 0.1660579976150871D;
            // 
            // Footer_SGSTAmount
            // 
            this.Footer_SGSTAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_SGSTAmount.BorderWidth = 0.5F;
            this.Footer_SGSTAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.SGSTAmount")});
            this.Footer_SGSTAmount.Font = new Font("Tahoma", 6.5F);
            this.Footer_SGSTAmount.Name = "Footer_SGSTAmount";
            this.Footer_SGSTAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_SGSTAmount.StylePriority.UseBorders = false;
            this.Footer_SGSTAmount.StylePriority.UseBorderWidth = false;
            this.Footer_SGSTAmount.StylePriority.UseFont = false;
            this.Footer_SGSTAmount.StylePriority.UsePadding = false;
            this.Footer_SGSTAmount.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:C2}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_SGSTAmount.Summary = xrSummary6;
            this.Footer_SGSTAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_SGSTAmount.Weight = 0.18247062878411846D;
            this.Footer_SGSTAmount.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Footer_SGSTAmount_SummaryCalculated);
            this.Footer_SGSTAmount.SummaryRowChanged += new System.EventHandler(this.Footer_SGSTAmount_SummaryRowChanged);
            // 
            // Footer_GSTAmount
            // 
            this.Footer_GSTAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Footer_GSTAmount.BorderWidth = 0.5F;
            this.Footer_GSTAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ViewContractInvoiceSummaryCompanyGST.GSTAmount")});
            this.Footer_GSTAmount.Font = new Font("Tahoma", 6.5F);
            this.Footer_GSTAmount.Name = "Footer_GSTAmount";
            this.Footer_GSTAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Footer_GSTAmount.StylePriority.UseBorders = false;
            this.Footer_GSTAmount.StylePriority.UseBorderWidth = false;
            this.Footer_GSTAmount.StylePriority.UseFont = false;
            this.Footer_GSTAmount.StylePriority.UsePadding = false;
            this.Footer_GSTAmount.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:C2}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Footer_GSTAmount.Summary = xrSummary7;
            this.Footer_GSTAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Footer_GSTAmount.Weight = 0.16058929788304993D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderWidth = 0.5F;
            this.xrTableCell3.Font = new Font("Tahoma", 7F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorderWidth = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrTableCell3.Summary = xrSummary8;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 2.3258985949993463D;
            this.xrTableCell3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell3_SummaryGetResult);
            this.xrTableCell3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell3_BeforePrint);
            this.xrTableCell3.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTableCell3_PrintOnPage);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderWidth = 0.5F;
            this.xrTableCell4.Font = new Font("Tahoma", 7F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorderWidth = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.005809451175674746D;
            // 
            // calculateHeaderTotalIGST
            // 
            this.calculateHeaderTotalIGST.Expression = "[ViewContractInvoiceSummaryCompanyGST.IGSTRate]";
            this.calculateHeaderTotalIGST.Name = "calculateHeaderTotalIGST";
            // 
            // NavyBlue
            // 
            this.NavyBlue.BackColor = System.Drawing.Color.Silver;
            this.NavyBlue.Name = "NavyBlue";
            this.NavyBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new Font("Tahoma", 6F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.999999F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(542.203F, 12F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = @"Hi Alex, I hope everything is going well.

Please review the attached invoice, which has been raised in accordance with Example Corp existing process.

May note that the invoice instructions are as per the email sent.

Thanks,
Sam";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ContractSummaryHelper_GSTDetailsGALVINIA
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ToPayCurrency_InvoiceType_TemplateWise,
            this.ToPayCurrency_InvoiceType_TemplateWise_Footer,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculateHeaderTotalIGST});
            this.Margins = new System.Drawing.Printing.Margins(6, 41, 2, 12);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.NavyBlue});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceDateRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceNoRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_BillingToRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_InvoiceReferenceNoRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header_BillingFromRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
