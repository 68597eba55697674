using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for ClientDeliSpecValCashHIFI.
    /// </summary>
    public partial class ClientDeliSpecValCashHIFI : SolvoRa.Report.ReportBase
    {
		/// <summary>
		/// Builds the layout only; captions left as "-" and the group, footer and cell handlers are
		/// expected to fill or hide them at print time.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientDeliSpecValCashHIFI));
			Model.getJobbingDeliverySC item = new Model.getJobbingDeliverySC();
			detailBand3 = new DevExpress.XtraReports.UI.DetailBand();
			xrTable90 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
			xrCellDescription = new DevExpress.XtraReports.UI.XRTableCell();
			xrCellScripName = new DevExpress.XtraReports.UI.XRTableCell();
			tcQuantity = new DevExpress.XtraReports.UI.XRTableCell();
			tcValue = new DevExpress.XtraReports.UI.XRTableCell();
			tcAverage = new DevExpress.XtraReports.UI.XRTableCell();
			tcTmValue = new DevExpress.XtraReports.UI.XRTableCell();
			topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			pageHeader1 = new DevExpress.XtraReports.UI.PageHeaderBand();
			xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
			xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
			xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel62 = new DevExpress.XtraReports.UI.XRPageInfo();
			xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel58 = new DevExpress.XtraReports.UI.XRPageInfo();
			picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			cmnyName = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
			lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
			xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			trFooter = new DevExpress.XtraReports.UI.XRTableRow();
			cellFooter1 = new DevExpress.XtraReports.UI.XRTableCell();
			cellFooter2 = new DevExpress.XtraReports.UI.XRTableCell();
			tcInstrumentNameFooter = new DevExpress.XtraReports.UI.XRTableCell();
			cellFooter4 = new DevExpress.XtraReports.UI.XRTableCell();
			cellFooter3 = new DevExpress.XtraReports.UI.XRTableCell();
			trFooter5 = new DevExpress.XtraReports.UI.XRTableCell();
			groupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			groupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			xrTableCell16 = new DevExpress.XtraReports.UI.XRLabel();
			textBox40 = new DevExpress.XtraReports.UI.XRLabel();
			paramCountry = new DevExpress.XtraReports.Parameters.Parameter();
			xrTableCell4 = new DevExpress.XtraReports.UI.XRLabel();
			textBox1 = new DevExpress.XtraReports.UI.XRLabel();
			paramZone = new DevExpress.XtraReports.Parameters.Parameter();
			xrTableCell5 = new DevExpress.XtraReports.UI.XRLabel();
			textBox10 = new DevExpress.XtraReports.UI.XRLabel();
			paramBook = new DevExpress.XtraReports.Parameters.Parameter();
			xrTableCell6 = new DevExpress.XtraReports.UI.XRLabel();
			textBox11 = new DevExpress.XtraReports.UI.XRLabel();
			paramSubParty = new DevExpress.XtraReports.Parameters.Parameter();
			paramCUSTODIAN = new DevExpress.XtraReports.Parameters.Parameter();
			bindingSource1 = new System.Windows.Forms.BindingSource(components);
			paramBROKER = new DevExpress.XtraReports.Parameters.Parameter();
			pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			detailBand5 = new DevExpress.XtraReports.UI.DetailBand();
			xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			xrCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			cellEXPIRYDT = new DevExpress.XtraReports.UI.XRTableCell();
			cellExchangeCode = new DevExpress.XtraReports.UI.XRTableCell();
			tcCFAMILY = new DevExpress.XtraReports.UI.XRTableCell();
			tcCSUBFAMILY = new DevExpress.XtraReports.UI.XRTableCell();
			cellAverage = new DevExpress.XtraReports.UI.XRTableCell();
			tcSTRIKEPRICE = new DevExpress.XtraReports.UI.XRTableCell();
			groupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			lblOwnName = new DevExpress.XtraReports.UI.XRLabel();
			lblOwnNameCaption = new DevExpress.XtraReports.UI.XRLabel();
			lblOwnCode = new DevExpress.XtraReports.UI.XRLabel();
			lblOwnCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
			groupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
			xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
			groupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
			xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			cellTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
			cellTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
			cellTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
			cellTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
			xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			groupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			lblSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
			groupFooter5 = new DevExpress.XtraReports.UI.GroupFooterBand();
			xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
			DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
			detailBand6 = new DevExpress.XtraReports.UI.DetailBand();
			xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			tcDetScripName = new DevExpress.XtraReports.UI.XRTableCell();
			tcDetScripCode = new DevExpress.XtraReports.UI.XRTableCell();
			tcDetQuantity = new DevExpress.XtraReports.UI.XRTableCell();
			tcDetValue = new DevExpress.XtraReports.UI.XRTableCell();
			tcDetAverage = new DevExpress.XtraReports.UI.XRTableCell();
			tcDetTmValue = new DevExpress.XtraReports.UI.XRTableCell();
			groupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			lblDetailTitle = new DevExpress.XtraReports.UI.XRLabel();
			paramCUSTOCODE = new DevExpress.XtraReports.Parameters.Parameter();
			paramCONTRACT = new DevExpress.XtraReports.Parameters.Parameter();
			paramSubBroker = new DevExpress.XtraReports.Parameters.Parameter();
			paramFromDate = new DevExpress.XtraReports.Parameters.Parameter();
			paramToDate = new DevExpress.XtraReports.Parameters.Parameter();
			headerSubBroker = new DevExpress.XtraReports.UI.XRControlStyle();
			xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
			xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			titlereport = new DevExpress.XtraReports.UI.XRControlStyle();
			DetailCaption2 = new DevExpress.XtraReports.UI.XRControlStyle();
			DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
			xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			dataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
			evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			((System.ComponentModel.ISupportInitialize)xrTable90).BeginInit();
			((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
			((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
			((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			detailBand3.Expanded = false;
			detailBand3.HeightF = 0F;
			detailBand3.Name = "detailBand3";
			detailBand3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			detailBand3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrTable90.BackColor = System.Drawing.Color.Transparent;
			xrTable90.BorderColor = System.Drawing.Color.White;
			xrTable90.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable90.EvenStyleName = "XrTable1";
			xrTable90.Font = new System.Drawing.Font("Verdana", 6.2F);
			xrTable90.ForeColor = System.Drawing.Color.Black;
			xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(5.312713F, 0F);
			xrTable90.Name = "xrTable90";
			xrTable90.OddStyleName = "XrTable2";
			xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
			{
				xrTableRow90
			});
			xrTable90.SizeF = new System.Drawing.SizeF(790.3828F, 20F);
			xrTable90.StylePriority.UseBorders = false;
			xrTable90.StylePriority.UseFont = false;
			xrTable90.StylePriority.UseTextAlignment = false;
			xrTable90.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tDESCRIPTION_BeforePrint);
			xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
			{
				xrCellDescription,
				xrCellScripName,
				tcQuantity,
				tcValue,
				tcAverage,
				tcTmValue
			});
			xrTableRow90.Name = "XrTable3";
			xrTableRow90.Weight = 1D;
			xrCellDescription.BorderColor = System.Drawing.Color.Black;
			xrCellDescription.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			xrCellDescription.CanGrow = false;
			xrCellDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPNAME")
			});
			xrCellDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			xrCellDescription.Name = "XRLabel2";
			xrCellDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrCellDescription.StylePriority.UseBorderColor = false;
			xrCellDescription.StylePriority.UseBorders = false;
			xrCellDescription.StylePriority.UseFont = false;
			xrCellDescription.StylePriority.UsePadding = false;
			xrCellDescription.StylePriority.UseTextAlignment = false;
			xrCellDescription.Text = "xrCellDESCRIPTION";
			xrCellDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrCellDescription.Weight = 0.09861421310509763D;
			xrCellDescription.WordWrap = false;
			xrCellDescription.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrCell0_BeforePrint);
			xrCellScripName.BorderColor = System.Drawing.Color.Black;
			xrCellScripName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			xrCellScripName.CanGrow = false;
			xrCellScripName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPCODE")
			});
			xrCellScripName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			xrCellScripName.Name = "xrCellSCRIPNAME";
			xrCellScripName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrCellScripName.StylePriority.UseBorderColor = false;
			xrCellScripName.StylePriority.UseBorders = false;
			xrCellScripName.StylePriority.UseFont = false;
			xrCellScripName.StylePriority.UsePadding = false;
			xrCellScripName.StylePriority.UseTextAlignment = false;
			xrCellScripName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrCellScripName.Weight = 0.30124423656121221D;
			xrCellScripName.WordWrap = false;
			tcQuantity.BorderColor = System.Drawing.Color.Black;
			tcQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			tcQuantity.CanGrow = false;
			tcQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CQUANTITY", "{0:#}")
			});
			tcQuantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcQuantity.Name = "xrCell1CRODE";
			tcQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcQuantity.StylePriority.UseBorderColor = false;
			tcQuantity.StylePriority.UseBorders = false;
			tcQuantity.StylePriority.UseFont = false;
			tcQuantity.StylePriority.UsePadding = false;
			tcQuantity.StylePriority.UseTextAlignment = false;
			tcQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcQuantity.Weight = 0.12049892084152117D;
			tcQuantity.WordWrap = false;
			tcValue.BorderColor = System.Drawing.Color.Black;
			tcValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			tcValue.CanGrow = false;
			tcValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CVALUE", "{0:#}")
			});
			tcValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcValue.Name = "xrCell2CRODE";
			tcValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcValue.StylePriority.UseBorderColor = false;
			tcValue.StylePriority.UseBorders = false;
			tcValue.StylePriority.UseFont = false;
			tcValue.StylePriority.UsePadding = false;
			tcValue.StylePriority.UseTextAlignment = false;
			tcValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcValue.Weight = 0.1204989864657701D;
			tcValue.WordWrap = false;
			tcAverage.BorderColor = System.Drawing.Color.Black;
			tcAverage.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			tcAverage.CanGrow = false;
			tcAverage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Average", "{0:#}")
			});
			tcAverage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcAverage.Name = "xrCell4AVERAGE";
			tcAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcAverage.StylePriority.UseBorderColor = false;
			tcAverage.StylePriority.UseBorders = false;
			tcAverage.StylePriority.UseFont = false;
			tcAverage.StylePriority.UsePadding = false;
			tcAverage.StylePriority.UseTextAlignment = false;
			tcAverage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcAverage.Weight = 0.11826738765319562D;
			tcAverage.WordWrap = false;
			tcTmValue.BorderColor = System.Drawing.Color.Black;
			tcTmValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			tcTmValue.CanGrow = false;
			tcTmValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "TMVALUE", "{0:#}")
			});
			tcTmValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcTmValue.Name = "xrCell5TMVALUE";
			tcTmValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcTmValue.StylePriority.UseBorderColor = false;
			tcTmValue.StylePriority.UseBorders = false;
			tcTmValue.StylePriority.UseFont = false;
			tcTmValue.StylePriority.UsePadding = false;
			tcTmValue.StylePriority.UseTextAlignment = false;
			tcTmValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcTmValue.Weight = 0.1238461662434105D;
			tcTmValue.WordWrap = false;
			tcTmValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrCell5TMVALUE_BeforePrint);
			topMarginBand1.HeightF = 15F;
			topMarginBand1.Name = "topMarginBand1";
			topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			bottomMarginBand1.HeightF = 9F;
			bottomMarginBand1.Name = "bottomMarginBand1";
			bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			pageHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrLabel71,
				xrLine3,
				xrLabel69,
				xrPageInfo2,
				xrLabel63,
				xrLabel62,
				xrLabel60,
				xrLabel58,
				picLogo,
				cmnyName,
				xrLabel70,
				lblReportTitle
			});
			pageHeader1.HeightF = 96.58337F;
			pageHeader1.Name = "pageHeader1";
			xrLabel71.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(709.9167F, 2F);
			xrLabel71.Name = "xrLabel71";
			xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel71.SizeF = new System.Drawing.SizeF(82.08328F, 18F);
			xrLabel71.StylePriority.UseFont = false;
			xrLabel71.StylePriority.UseTextAlignment = false;
			xrLabel71.Text = "PageNo ";
			xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			xrLabel71.Visible = false;
			xrLine3.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
			xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0.4999956F, 91.5F);
			xrLine3.Name = "xrLine3";
			xrLine3.SizeF = new System.Drawing.SizeF(801.5F, 2F);
			xrLine3.StylePriority.UseForeColor = false;
			xrLabel69.CanGrow = false;
			xrLabel69.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel69.ForeColor = System.Drawing.Color.Black;
			xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(4.895894F, 2F);
			xrLabel69.Name = "xrLabel69";
			xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel69.SizeF = new System.Drawing.SizeF(64.08334F, 18F);
			xrLabel69.StylePriority.UseFont = false;
			xrLabel69.StylePriority.UseForeColor = false;
			xrLabel69.Text = "Cash Date :";
			xrLabel69.WordWrap = false;
			xrPageInfo2.Font = new System.Drawing.Font("Verdana", 8F);
			xrPageInfo2.ForeColor = System.Drawing.Color.Black;
			xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(70.39603F, 2F);
			xrPageInfo2.Name = "xrPageInfo2";
			xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			xrPageInfo2.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
			xrPageInfo2.StylePriority.UseFont = false;
			xrPageInfo2.StylePriority.UseForeColor = false;
			xrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
			xrLabel63.CanGrow = false;
			xrLabel63.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel63.ForeColor = System.Drawing.Color.Black;
			xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(323.2743F, 2F);
			xrLabel63.Name = "xrLabel63";
			xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel63.SizeF = new System.Drawing.SizeF(65.62F, 18F);
			xrLabel63.StylePriority.UseFont = false;
			xrLabel63.StylePriority.UseForeColor = false;
			xrLabel63.Text = "Folio No. :";
			xrLabel63.WordWrap = false;
			xrLabel62.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel62.ForeColor = System.Drawing.Color.Black;
			xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(390.6252F, 2F);
			xrLabel62.Name = "xrLabel62";
			xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel62.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
			xrLabel62.StylePriority.UseFont = false;
			xrLabel62.StylePriority.UseForeColor = false;
			xrLabel60.CanGrow = false;
			xrLabel60.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel60.ForeColor = System.Drawing.Color.Black;
			xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(553.6459F, 2F);
			xrLabel60.Name = "xrLabel60";
			xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel60.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
			xrLabel60.StylePriority.UseFont = false;
			xrLabel60.StylePriority.UseForeColor = false;
			xrLabel60.Text = "Print Date :";
			xrLabel60.WordWrap = false;
			xrLabel58.Font = new System.Drawing.Font("Verdana", 8F);
			xrLabel58.ForeColor = System.Drawing.Color.Black;
			xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(620.7291F, 2F);
			xrLabel58.Name = "xrLabel58";
			xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel58.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			xrLabel58.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
			xrLabel58.StylePriority.UseFont = false;
			xrLabel58.StylePriority.UseForeColor = false;
			xrLabel58.TextFormatString = "{0:dd/MM/yyyy}";
			picLogo.LocationFloat = new DevExpress.Utils.PointFloat(643.2725F, 22.44279F);
			picLogo.Name = "picLogo";
			picLogo.SizeF = new System.Drawing.SizeF(155F, 54F);
			picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			cmnyName.BorderColor = System.Drawing.Color.Transparent;
			cmnyName.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			cmnyName.ForeColor = System.Drawing.Color.FromArgb(243, 120, 0);
			cmnyName.LocationFloat = new DevExpress.Utils.PointFloat(4.895894F, 22.44279F);
			cmnyName.Name = "cmnyName";
			cmnyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			cmnyName.SizeF = new System.Drawing.SizeF(635.805F, 21F);
			cmnyName.StyleName = "xrControlStyle3";
			cmnyName.StylePriority.UseBorderColor = false;
			cmnyName.StylePriority.UseFont = false;
			xrLabel70.BorderColor = System.Drawing.Color.Transparent;
			xrLabel70.Font = new System.Drawing.Font("Verdana", 6.75F);
			xrLabel70.ForeColor = System.Drawing.Color.Black;
			xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(4.895894F, 45.44279F);
			xrLabel70.Name = "xrLabel70";
			xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel70.SizeF = new System.Drawing.SizeF(635.805F, 21.00002F);
			xrLabel70.StyleName = "xrControlStyle3";
			xrLabel70.StylePriority.UseBorderColor = false;
			xrLabel70.StylePriority.UseFont = false;
			xrLabel70.WordWrap = false;
			lblReportTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblReportTitle.BorderColor = System.Drawing.Color.Transparent;
			lblReportTitle.CanGrow = false;
			lblReportTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(84, 132, 213);
			lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.895894F, 67.83339F);
			lblReportTitle.Name = "lblReportTitle";
			lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lblReportTitle.SizeF = new System.Drawing.SizeF(635.805F, 20F);
			lblReportTitle.StyleName = "xrControlStyle3";
			lblReportTitle.StylePriority.UseBorderColor = false;
			lblReportTitle.StylePriority.UseFont = false;
			lblReportTitle.StylePriority.UseTextAlignment = false;
			lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblReportTitle.WordWrap = false;
			xrTable4.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
			xrTable4.BorderColor = System.Drawing.Color.Black;
			xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTable4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			xrTable4.ForeColor = System.Drawing.Color.White;
			xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(5.312716F, 31.20839F);
			xrTable4.Name = "xrTable4";
			xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
			{
				trFooter
			});
			xrTable4.SizeF = new System.Drawing.SizeF(790.3826F, 32F);
			xrTable4.StyleName = "Data";
			xrTable4.StylePriority.UseBorderColor = false;
			xrTable4.StylePriority.UseBorders = false;
			xrTable4.StylePriority.UseFont = false;
			xrTable4.StylePriority.UseTextAlignment = false;
			xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			trFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
			{
				cellFooter1,
				cellFooter2,
				tcInstrumentNameFooter,
				cellFooter4,
				cellFooter3,
				trFooter5
			});
			trFooter.Name = "trFooter";
			trFooter.Weight = 1D;
			cellFooter1.BackColor = System.Drawing.Color.CornflowerBlue;
			cellFooter1.BorderColor = System.Drawing.Color.Black;
			cellFooter1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			cellFooter1.CanGrow = false;
			cellFooter1.Font = new System.Drawing.Font("Verdana", 9F);
			cellFooter1.Name = "cellFooter1";
			cellFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			cellFooter1.StyleName = "xrControlStyle1";
			cellFooter1.StylePriority.UseBackColor = false;
			cellFooter1.StylePriority.UseBorderColor = false;
			cellFooter1.StylePriority.UseBorders = false;
			cellFooter1.StylePriority.UseFont = false;
			cellFooter1.StylePriority.UsePadding = false;
			cellFooter1.StylePriority.UseTextAlignment = false;
			cellFooter1.Text = "SCRIP";
			cellFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			cellFooter1.Weight = 0.20362131366801933D;
			cellFooter1.WordWrap = false;
			cellFooter2.BackColor = System.Drawing.Color.CornflowerBlue;
			cellFooter2.BorderColor = System.Drawing.Color.Black;
			cellFooter2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			cellFooter2.CanGrow = false;
			cellFooter2.Font = new System.Drawing.Font("Verdana", 9F);
			cellFooter2.Name = "cellFooter2";
			cellFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			cellFooter2.StyleName = "xrControlStyle1";
			cellFooter2.StylePriority.UseBackColor = false;
			cellFooter2.StylePriority.UseBorderColor = false;
			cellFooter2.StylePriority.UseBorders = false;
			cellFooter2.StylePriority.UseFont = false;
			cellFooter2.StylePriority.UsePadding = false;
			cellFooter2.StylePriority.UseTextAlignment = false;
			cellFooter2.Text = "SYMBOL";
			cellFooter2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			cellFooter2.Weight = 0.62913528046611885D;
			cellFooter2.WordWrap = false;
			tcInstrumentNameFooter.BackColor = System.Drawing.Color.CornflowerBlue;
			tcInstrumentNameFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			tcInstrumentNameFooter.CanGrow = false;
			tcInstrumentNameFooter.Font = new System.Drawing.Font("Verdana", 9F);
			tcInstrumentNameFooter.Name = "tcInstrumentNameFooter";
			tcInstrumentNameFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcInstrumentNameFooter.StyleName = "xrControlStyle1";
			tcInstrumentNameFooter.StylePriority.UseBackColor = false;
			tcInstrumentNameFooter.StylePriority.UseBorders = false;
			tcInstrumentNameFooter.StylePriority.UseFont = false;
			tcInstrumentNameFooter.StylePriority.UsePadding = false;
			tcInstrumentNameFooter.StylePriority.UseTextAlignment = false;
			tcInstrumentNameFooter.Text = "CASH";
			tcInstrumentNameFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			tcInstrumentNameFooter.Weight = 0.2516566600416586D;
			tcInstrumentNameFooter.WordWrap = false;
			cellFooter4.BackColor = System.Drawing.Color.CornflowerBlue;
			cellFooter4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			cellFooter4.CanGrow = false;
			cellFooter4.Font = new System.Drawing.Font("Verdana", 9F);
			cellFooter4.Name = "cellFooter4";
			cellFooter4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellFooter4.StyleName = "xrControlStyle1";
			cellFooter4.StylePriority.UseBackColor = false;
			cellFooter4.StylePriority.UseBorders = false;
			cellFooter4.StylePriority.UseFont = false;
			cellFooter4.StylePriority.UsePadding = false;
			cellFooter4.StylePriority.UseTextAlignment = false;
			cellFooter4.Text = "-";
			cellFooter4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			cellFooter4.Weight = 0.25165667123799457D;
			cellFooter4.WordWrap = false;
			cellFooter3.BackColor = System.Drawing.Color.CornflowerBlue;
			cellFooter3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			cellFooter3.CanGrow = false;
			cellFooter3.Font = new System.Drawing.Font("Verdana", 9F);
			cellFooter3.Name = "cellFooter3";
			cellFooter3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellFooter3.StyleName = "xrControlStyle1";
			cellFooter3.StylePriority.UseBackColor = false;
			cellFooter3.StylePriority.UseBorders = false;
			cellFooter3.StylePriority.UseFont = false;
			cellFooter3.StylePriority.UsePadding = false;
			cellFooter3.StylePriority.UseTextAlignment = false;
			cellFooter3.Text = "QNTY";
			cellFooter3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			cellFooter3.Weight = 0.24699635899857109D;
			cellFooter3.WordWrap = false;
			trFooter5.BackColor = System.Drawing.Color.CornflowerBlue;
			trFooter5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			trFooter5.CanGrow = false;
			trFooter5.Font = new System.Drawing.Font("Verdana", 9F);
			trFooter5.Name = "trFooter5";
			trFooter5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			trFooter5.StyleName = "xrControlStyle1";
			trFooter5.StylePriority.UseBackColor = false;
			trFooter5.StylePriority.UseBorders = false;
			trFooter5.StylePriority.UseFont = false;
			trFooter5.StylePriority.UsePadding = false;
			trFooter5.StylePriority.UseTextAlignment = false;
			trFooter5.Text = "VALUE";
			trFooter5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			trFooter5.Weight = 0.258647137174008D;
			groupFooter1.Expanded = false;
			groupFooter1.HeightF = 0F;
			groupFooter1.Name = "groupFooter1";
			groupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrTableCell16,
				textBox40,
				xrTableCell4,
				textBox1,
				xrTableCell5,
				textBox10,
				xrTableCell6,
				textBox11
			});
			groupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
			{
				new DevExpress.XtraReports.UI.GroupField("cOWNCODE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			groupHeader1.HeightF = 26.20834F;
			groupHeader1.Level = 1;
			groupHeader1.Name = "groupHeader1";
			groupHeader1.RepeatEveryPage = true;
			xrTableCell16.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrTableCell16.BackColor = System.Drawing.Color.CornflowerBlue;
			xrTableCell16.BorderColor = System.Drawing.Color.DarkGray;
			xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTableCell16.CanGrow = false;
			xrTableCell16.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			xrTableCell16.ForeColor = System.Drawing.Color.White;
			xrTableCell16.LocationFloat = new DevExpress.Utils.PointFloat(3.791514F, 3.208338F);
			xrTableCell16.Name = "xrTableCell16";
			xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			xrTableCell16.SizeF = new System.Drawing.SizeF(81.70851F, 21F);
			xrTableCell16.StyleName = "DetailCaption2";
			xrTableCell16.StylePriority.UseBorderColor = false;
			xrTableCell16.StylePriority.UseBorders = false;
			xrTableCell16.StylePriority.UseFont = false;
			xrTableCell16.StylePriority.UsePadding = false;
			xrTableCell16.StylePriority.UseTextAlignment = false;
			xrTableCell16.Text = "COUNTRY";
			xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell16.WordWrap = false;
			textBox40.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			textBox40.BackColor = System.Drawing.Color.Empty;
			textBox40.BorderColor = System.Drawing.Color.DarkGray;
			textBox40.Borders = DevExpress.XtraPrinting.BorderSide.None;
			textBox40.CanGrow = false;
			textBox40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding(paramCountry, "Text", "")
			});
			textBox40.Font = new System.Drawing.Font("Verdana", 8F);
			textBox40.ForeColor = System.Drawing.Color.Black;
			textBox40.LocationFloat = new DevExpress.Utils.PointFloat(86.08334F, 3.208338F);
			textBox40.Name = "textBox40";
			textBox40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			textBox40.SizeF = new System.Drawing.SizeF(75.83212F, 21F);
			textBox40.StyleName = "DetailData3_Odd";
			textBox40.StylePriority.UseBorderColor = false;
			textBox40.StylePriority.UseBorders = false;
			textBox40.StylePriority.UseFont = false;
			textBox40.StylePriority.UsePadding = false;
			textBox40.StylePriority.UseTextAlignment = false;
			textBox40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			textBox40.WordWrap = false;
			paramCountry.Name = "paramCountry";
			paramCountry.Visible = false;
			xrTableCell4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrTableCell4.BackColor = System.Drawing.Color.CornflowerBlue;
			xrTableCell4.BorderColor = System.Drawing.Color.DarkGray;
			xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTableCell4.CanGrow = false;
			xrTableCell4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			xrTableCell4.ForeColor = System.Drawing.Color.White;
			xrTableCell4.LocationFloat = new DevExpress.Utils.PointFloat(162.9154F, 3.208338F);
			xrTableCell4.Name = "xrTableCell4";
			xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			xrTableCell4.SizeF = new System.Drawing.SizeF(27.54179F, 21F);
			xrTableCell4.StyleName = "DetailCaption2";
			xrTableCell4.StylePriority.UseBorderColor = false;
			xrTableCell4.StylePriority.UseBorders = false;
			xrTableCell4.StylePriority.UseFont = false;
			xrTableCell4.StylePriority.UsePadding = false;
			xrTableCell4.StylePriority.UseTextAlignment = false;
			xrTableCell4.Text = "ZONE";
			xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell4.WordWrap = false;
			textBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			textBox1.BackColor = System.Drawing.Color.Empty;
			textBox1.BorderColor = System.Drawing.Color.DarkGray;
			textBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			textBox1.CanGrow = false;
			textBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding(paramZone, "Text", "")
			});
			textBox1.Font = new System.Drawing.Font("Verdana", 8F);
			textBox1.ForeColor = System.Drawing.Color.Black;
			textBox1.LocationFloat = new DevExpress.Utils.PointFloat(190.4572F, 3.208338F);
			textBox1.Name = "textBox1";
			textBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			textBox1.SizeF = new System.Drawing.SizeF(90.45825F, 21F);
			textBox1.StyleName = "DetailData3_Odd";
			textBox1.StylePriority.UseBorderColor = false;
			textBox1.StylePriority.UseBorders = false;
			textBox1.StylePriority.UseFont = false;
			textBox1.StylePriority.UsePadding = false;
			textBox1.StylePriority.UseTextAlignment = false;
			textBox1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			textBox1.WordWrap = false;
			paramZone.Name = "paramZone";
			paramZone.Visible = false;
			xrTableCell5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrTableCell5.BackColor = System.Drawing.Color.CornflowerBlue;
			xrTableCell5.BorderColor = System.Drawing.Color.DarkGray;
			xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTableCell5.CanGrow = false;
			xrTableCell5.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			xrTableCell5.ForeColor = System.Drawing.Color.White;
			xrTableCell5.LocationFloat = new DevExpress.Utils.PointFloat(280.9155F, 3.208338F);
			xrTableCell5.Name = "xrTableCell5";
			xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			xrTableCell5.SizeF = new System.Drawing.SizeF(55.54163F, 21F);
			xrTableCell5.StyleName = "DetailCaption2";
			xrTableCell5.StylePriority.UseBorderColor = false;
			xrTableCell5.StylePriority.UseBorders = false;
			xrTableCell5.StylePriority.UseFont = false;
			xrTableCell5.StylePriority.UsePadding = false;
			xrTableCell5.StylePriority.UseTextAlignment = false;
			xrTableCell5.Text = "BOOK";
			xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell5.WordWrap = false;
			textBox10.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			textBox10.BackColor = System.Drawing.Color.Empty;
			textBox10.BorderColor = System.Drawing.Color.DarkGray;
			textBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
			textBox10.CanGrow = false;
			textBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding(paramBook, "Text", "")
			});
			textBox10.Font = new System.Drawing.Font("Verdana", 8F);
			textBox10.ForeColor = System.Drawing.Color.Black;
			textBox10.LocationFloat = new DevExpress.Utils.PointFloat(336.4572F, 3.208338F);
			textBox10.Name = "textBox10";
			textBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			textBox10.SizeF = new System.Drawing.SizeF(208.1248F, 21F);
			textBox10.StyleName = "DetailData3_Odd";
			textBox10.StylePriority.UseBorderColor = false;
			textBox10.StylePriority.UseBorders = false;
			textBox10.StylePriority.UseFont = false;
			textBox10.StylePriority.UsePadding = false;
			textBox10.StylePriority.UseTextAlignment = false;
			textBox10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			textBox10.WordWrap = false;
			paramBook.Name = "paramBook";
			paramBook.Visible = false;
			xrTableCell6.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrTableCell6.BackColor = System.Drawing.Color.CornflowerBlue;
			xrTableCell6.BorderColor = System.Drawing.Color.DarkGray;
			xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTableCell6.CanGrow = false;
			xrTableCell6.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			xrTableCell6.ForeColor = System.Drawing.Color.White;
			xrTableCell6.LocationFloat = new DevExpress.Utils.PointFloat(544.5821F, 3.208338F);
			xrTableCell6.Name = "xrTableCell6";
			xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			xrTableCell6.SizeF = new System.Drawing.SizeF(62.9585F, 21F);
			xrTableCell6.StyleName = "DetailCaption2";
			xrTableCell6.StylePriority.UseBorderColor = false;
			xrTableCell6.StylePriority.UseBorders = false;
			xrTableCell6.StylePriority.UseFont = false;
			xrTableCell6.StylePriority.UsePadding = false;
			xrTableCell6.StylePriority.UseTextAlignment = false;
			xrTableCell6.Text = "TRADER";
			xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell6.WordWrap = false;
			textBox11.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			textBox11.BackColor = System.Drawing.Color.Empty;
			textBox11.BorderColor = System.Drawing.Color.DarkGray;
			textBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			textBox11.CanGrow = false;
			textBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding(paramSubParty, "Text", "")
			});
			textBox11.Font = new System.Drawing.Font("Verdana", 8F);
			textBox11.ForeColor = System.Drawing.Color.Black;
			textBox11.LocationFloat = new DevExpress.Utils.PointFloat(607.5405F, 3.208338F);
			textBox11.Name = "textBox11";
			textBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			textBox11.SizeF = new System.Drawing.SizeF(192.4384F, 21F);
			textBox11.StyleName = "DetailData3_Odd";
			textBox11.StylePriority.UseBorderColor = false;
			textBox11.StylePriority.UseBorders = false;
			textBox11.StylePriority.UseFont = false;
			textBox11.StylePriority.UsePadding = false;
			textBox11.StylePriority.UseTextAlignment = false;
			textBox11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			textBox11.WordWrap = false;
			paramSubParty.Name = "paramSubParty";
			paramSubParty.Visible = false;
			paramCUSTODIAN.Name = "paramCUSTODIAN";
			paramCUSTODIAN.Visible = false;
			item.CBOOKTYPE = null;
			item.CBOOKTYPECODE = null;
			item.CBRANCHCODE = null;
			item.CBRANCHNAME = null;
			item.CCASHSEARCHCODE = null;
			item.CCLIENTNAME = null;
			item.CDEALERCODE = null;
			item.CEXCHCODE = null;
			item.CEXCHLEVEL = null;
			item.CFAMILY = null;
			item.CINTRODUCERCODE = null;
			item.COMPCODE = null;
			item.CQUANTITY = 0D;
			item.CRELATIONSHIPCODE = null;
			item.CROCODE = null;
			item.CRONAME = null;
			item.CSCRIPCODE = null;
			item.CSCRIPNAME = null;
			item.CSUBCODE = null;
			item.CSUBFAMILY = null;
			item.CTEAMLEADER = null;
			item.CTERMCODE = null;
			item.CVALUE = 0D;
			item.CZOCODE = null;
			item.CZONAME = null;
			item.DQUANTITY = 0D;
			item.DTRANSACTIONDATE = new System.DateTime(0L);
			item.DVALUE = 0D;
			item.EXPIRYDATE = default(System.DateTime?);
			item.Naverage = 0D;
			item.NBRANCHCLIENTS = 0D;
			item.NDBuyQty = 0D;
			item.NDBuyValue = 0D;
			item.NDNetQty = 0D;
			item.NDNetValue = 0D;
			item.NDSalesQty = 0D;
			item.NDSalesValue = 0D;
			item.NFOBOOKEDPROLOSS = 0D;
			item.NPROLOSS = 0D;
			item.NSETTLEMENT = 0;
			item.NSpecBuyQty = 0D;
			item.NSpecBuyValue = 0D;
			item.NSpecSaleQty = 0D;
			item.NSpecSaleValue = 0D;
			item.NUNBOOKEDPROLOSS = 0D;
			item.OOWNCODE = null;
			item.OPTIONTYPE = null;
			item.SPQTY = 0D;
			item.SPVALUE = 0D;
			item.SSQTY = 0D;
			item.SSVALUE = 0D;
			item.STRIKEPRICE = 0D;
			bindingSource1.DataSource = item;
			bindingSource1.Position = 0;
			paramBROKER.Description = "paramBROKER";
			paramBROKER.Name = "paramBROKER";
			paramBROKER.Visible = false;
			pageFooterBand1.HeightF = 12.5F;
			pageFooterBand1.Name = "pageFooterBand1";
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
			{
				detailBand5,
				groupHeader2,
				groupFooter3,
				groupFooter4,
				groupHeader3,
				groupFooter5
			});
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			detailBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrTable90,
				xrTable2
			});
			detailBand5.HeightF = 20F;
			detailBand5.KeepTogether = true;
			detailBand5.Name = "detailBand5";
			xrTable2.BackColor = System.Drawing.Color.Transparent;
			xrTable2.BorderColor = System.Drawing.Color.White;
			xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable2.EvenStyleName = "XrTable1";
			xrTable2.Font = new System.Drawing.Font("Verdana", 6.2F);
			xrTable2.ForeColor = System.Drawing.Color.Black;
			xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.31273F, 0F);
			xrTable2.Name = "xrTable2";
			xrTable2.OddStyleName = "XrTable2";
			xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
			{
				xrTableRow2
			});
			xrTable2.SizeF = new System.Drawing.SizeF(791.3826F, 20F);
			xrTable2.StylePriority.UseBorders = false;
			xrTable2.StylePriority.UseFont = false;
			xrTable2.StylePriority.UseTextAlignment = false;
			xrTable2.Visible = false;
			xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
			{
				xrCell19,
				cellEXPIRYDT,
				cellExchangeCode,
				tcCFAMILY,
				tcCSUBFAMILY,
				cellAverage,
				tcSTRIKEPRICE
			});
			xrTableRow2.Name = "xrTableRow2";
			xrTableRow2.Weight = 1D;
			xrCell19.BorderColor = System.Drawing.Color.Black;
			xrCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			xrCell19.CanGrow = false;
			xrCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPDESC", "{0:#}")
			});
			xrCell19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			xrCell19.Name = "xrCell19";
			xrCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			xrCell19.StylePriority.UseBorderColor = false;
			xrCell19.StylePriority.UseBorders = false;
			xrCell19.StylePriority.UseFont = false;
			xrCell19.StylePriority.UsePadding = false;
			xrCell19.StylePriority.UseTextAlignment = false;
			xrCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrCell19.Weight = 0.09580427790616479D;
			xrCell19.WordWrap = false;
			cellEXPIRYDT.BorderColor = System.Drawing.Color.Black;
			cellEXPIRYDT.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			cellEXPIRYDT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "EXPIRYDATE", "{0:#}")
			});
			cellEXPIRYDT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellEXPIRYDT.Name = "cellEXPIRYDT";
			cellEXPIRYDT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			cellEXPIRYDT.StylePriority.UseBorderColor = false;
			cellEXPIRYDT.StylePriority.UseBorders = false;
			cellEXPIRYDT.StylePriority.UseFont = false;
			cellEXPIRYDT.StylePriority.UsePadding = false;
			cellEXPIRYDT.StylePriority.UseTextAlignment = false;
			cellEXPIRYDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			cellEXPIRYDT.Weight = 0.31349440179688326D;
			cellExchangeCode.BorderColor = System.Drawing.Color.Black;
			cellExchangeCode.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			cellExchangeCode.CanGrow = false;
			cellExchangeCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPEXCHANGE", "{0:#}")
			});
			cellExchangeCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellExchangeCode.Name = "cellExchangeCode";
			cellExchangeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			cellExchangeCode.StylePriority.UseBorderColor = false;
			cellExchangeCode.StylePriority.UseBorders = false;
			cellExchangeCode.StylePriority.UseFont = false;
			cellExchangeCode.StylePriority.UsePadding = false;
			cellExchangeCode.StylePriority.UseTextAlignment = false;
			cellExchangeCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			cellExchangeCode.Weight = 0.3110821359804744D;
			cellExchangeCode.WordWrap = false;
			tcCFAMILY.BorderColor = System.Drawing.Color.Black;
			tcCFAMILY.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcCFAMILY.CanGrow = false;
			tcCFAMILY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CFAMILY", "{0:#}")
			});
			tcCFAMILY.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcCFAMILY.Name = "tcCFAMILY";
			tcCFAMILY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcCFAMILY.StylePriority.UseBorderColor = false;
			tcCFAMILY.StylePriority.UseBorders = false;
			tcCFAMILY.StylePriority.UseFont = false;
			tcCFAMILY.StylePriority.UsePadding = false;
			tcCFAMILY.StylePriority.UseTextAlignment = false;
			tcCFAMILY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcCFAMILY.Weight = 0.12407246696197036D;
			tcCFAMILY.WordWrap = false;
			tcCSUBFAMILY.BorderColor = System.Drawing.Color.Black;
			tcCSUBFAMILY.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcCSUBFAMILY.CanGrow = false;
			tcCSUBFAMILY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSUBFAMILY", "{0:#}")
			});
			tcCSUBFAMILY.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcCSUBFAMILY.Name = "tcCSUBFAMILY";
			tcCSUBFAMILY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcCSUBFAMILY.StylePriority.UseBorderColor = false;
			tcCSUBFAMILY.StylePriority.UseBorders = false;
			tcCSUBFAMILY.StylePriority.UseFont = false;
			tcCSUBFAMILY.StylePriority.UsePadding = false;
			tcCSUBFAMILY.StylePriority.UseTextAlignment = false;
			tcCSUBFAMILY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcCSUBFAMILY.Weight = 0.11889909882318728D;
			tcCSUBFAMILY.WordWrap = false;
			cellAverage.BorderColor = System.Drawing.Color.Black;
			cellAverage.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			cellAverage.CanGrow = false;
			cellAverage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Naverage", "{0:#}")
			});
			cellAverage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellAverage.Name = "cellAverage";
			cellAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellAverage.StylePriority.UseBorderColor = false;
			cellAverage.StylePriority.UseBorders = false;
			cellAverage.StylePriority.UseFont = false;
			cellAverage.StylePriority.UsePadding = false;
			cellAverage.StylePriority.UseTextAlignment = false;
			cellAverage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			cellAverage.Weight = 0.11889906359876139D;
			cellAverage.WordWrap = false;
			tcSTRIKEPRICE.BorderColor = System.Drawing.Color.Black;
			tcSTRIKEPRICE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			tcSTRIKEPRICE.CanGrow = false;
			tcSTRIKEPRICE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "STRIKEPRICE", "{0:#}")
			});
			tcSTRIKEPRICE.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tcSTRIKEPRICE.Name = "tcSTRIKEPRICE";
			tcSTRIKEPRICE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcSTRIKEPRICE.StylePriority.UseBorderColor = false;
			tcSTRIKEPRICE.StylePriority.UseBorders = false;
			tcSTRIKEPRICE.StylePriority.UseFont = false;
			tcSTRIKEPRICE.StylePriority.UsePadding = false;
			tcSTRIKEPRICE.StylePriority.UseTextAlignment = false;
			tcSTRIKEPRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcSTRIKEPRICE.Weight = 0.11572890367003755D;
			tcSTRIKEPRICE.WordWrap = false;
			groupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				lblOwnName,
				lblOwnNameCaption,
				lblOwnCode,
				lblOwnCodeCaption
			});
			groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
			{
				new DevExpress.XtraReports.UI.GroupField("cOWNCODE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			groupHeader2.HeightF = 21F;
			groupHeader2.Level = 1;
			groupHeader2.Name = "groupHeader2";
			groupHeader2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupHeader2_BeforePrint);
			lblOwnName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblOwnName.BackColor = System.Drawing.Color.Empty;
			lblOwnName.BorderColor = System.Drawing.Color.DarkGray;
			lblOwnName.Borders = DevExpress.XtraPrinting.BorderSide.All;
			lblOwnName.CanGrow = false;
			lblOwnName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cOWNNAME")
			});
			lblOwnName.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			lblOwnName.ForeColor = System.Drawing.Color.Black;
			lblOwnName.LocationFloat = new DevExpress.Utils.PointFloat(279.4678F, 0F);
			lblOwnName.Name = "lblOwnName";
			lblOwnName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			lblOwnName.SizeF = new System.Drawing.SizeF(520.5111F, 21F);
			lblOwnName.StyleName = "DetailData3_Odd";
			lblOwnName.StylePriority.UseBorderColor = false;
			lblOwnName.StylePriority.UseBorders = false;
			lblOwnName.StylePriority.UseFont = false;
			lblOwnName.StylePriority.UsePadding = false;
			lblOwnName.StylePriority.UseTextAlignment = false;
			lblOwnName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblOwnName.WordWrap = false;
			lblOwnNameCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblOwnNameCaption.BackColor = System.Drawing.Color.CornflowerBlue;
			lblOwnNameCaption.BorderColor = System.Drawing.Color.Transparent;
			lblOwnNameCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
			lblOwnNameCaption.CanGrow = false;
			lblOwnNameCaption.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			lblOwnNameCaption.ForeColor = System.Drawing.Color.Black;
			lblOwnNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(189.0095F, 0F);
			lblOwnNameCaption.Name = "lblOwnNameCaption";
			lblOwnNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			lblOwnNameCaption.SizeF = new System.Drawing.SizeF(90.4584F, 21F);
			lblOwnNameCaption.StyleName = "DetailCaption2";
			lblOwnNameCaption.StylePriority.UseBorderColor = false;
			lblOwnNameCaption.StylePriority.UseBorders = false;
			lblOwnNameCaption.StylePriority.UseFont = false;
			lblOwnNameCaption.StylePriority.UsePadding = false;
			lblOwnNameCaption.StylePriority.UseTextAlignment = false;
			lblOwnNameCaption.Text = "-";
			lblOwnNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblOwnNameCaption.WordWrap = false;
			lblOwnCode.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblOwnCode.BackColor = System.Drawing.Color.Empty;
			lblOwnCode.BorderColor = System.Drawing.Color.DarkGray;
			lblOwnCode.Borders = DevExpress.XtraPrinting.BorderSide.All;
			lblOwnCode.CanGrow = false;
			lblOwnCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "cOWNCODE")
			});
			lblOwnCode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			lblOwnCode.ForeColor = System.Drawing.Color.Black;
			lblOwnCode.LocationFloat = new DevExpress.Utils.PointFloat(84.76057F, 0F);
			lblOwnCode.Name = "lblOwnCode";
			lblOwnCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			lblOwnCode.SizeF = new System.Drawing.SizeF(103.2489F, 21F);
			lblOwnCode.StyleName = "DetailData3_Odd";
			lblOwnCode.StylePriority.UseBorderColor = false;
			lblOwnCode.StylePriority.UseBorders = false;
			lblOwnCode.StylePriority.UseFont = false;
			lblOwnCode.StylePriority.UsePadding = false;
			lblOwnCode.StylePriority.UseTextAlignment = false;
			lblOwnCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblOwnCode.WordWrap = false;
			lblOwnCode.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.lblOwnCode_BeforePrint);
			lblOwnCodeCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblOwnCodeCaption.BackColor = System.Drawing.Color.CornflowerBlue;
			lblOwnCodeCaption.BorderColor = System.Drawing.Color.Transparent;
			lblOwnCodeCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
			lblOwnCodeCaption.CanGrow = false;
			lblOwnCodeCaption.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			lblOwnCodeCaption.ForeColor = System.Drawing.Color.Black;
			lblOwnCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(3.468719F, 0F);
			lblOwnCodeCaption.Name = "lblOwnCodeCaption";
			lblOwnCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			lblOwnCodeCaption.SizeF = new System.Drawing.SizeF(80.58354F, 21F);
			lblOwnCodeCaption.StyleName = "DetailCaption2";
			lblOwnCodeCaption.StylePriority.UseBorderColor = false;
			lblOwnCodeCaption.StylePriority.UseBorders = false;
			lblOwnCodeCaption.StylePriority.UseFont = false;
			lblOwnCodeCaption.StylePriority.UsePadding = false;
			lblOwnCodeCaption.StylePriority.UseTextAlignment = false;
			lblOwnCodeCaption.Text = "-";
			lblOwnCodeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblOwnCodeCaption.WordWrap = false;
			groupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrSubreport1
			});
			groupFooter3.HeightF = 8.333333F;
			groupFooter3.Level = 1;
			groupFooter3.Name = "groupFooter3";
			groupFooter3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupFooter3_BeforePrint);
			xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(5.312713F, 3.000005F);
			xrSubreport1.Name = "xrSubreport1";
			xrSubreport1.SizeF = new System.Drawing.SizeF(790.3826F, 5.333328F);
			groupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrTable3,
				xrLine1,
				xrLine2
			});
			groupFooter4.HeightF = 31.25F;
			groupFooter4.Name = "groupFooter4";
			groupFooter4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupFooter4_BeforePrint);
			xrTable3.BackColor = System.Drawing.Color.Transparent;
			xrTable3.BorderColor = System.Drawing.Color.White;
			xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable3.EvenStyleName = "XrTable1";
			xrTable3.Font = new System.Drawing.Font("Verdana", 6.2F);
			xrTable3.ForeColor = System.Drawing.Color.Black;
			xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.31F, 4.000007F);
			xrTable3.Name = "xrTable3";
			xrTable3.OddStyleName = "XrTable2";
			xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
			{
				xrTableRow3
			});
			xrTable3.SizeF = new System.Drawing.SizeF(789.7941F, 20F);
			xrTable3.StylePriority.UseBorders = false;
			xrTable3.StylePriority.UseFont = false;
			xrTable3.StylePriority.UseTextAlignment = false;
			xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
			{
				cellTotalCaption,
				cellTotal1,
				cellTotal2,
				cellTotal3
			});
			xrTableRow3.Name = "xrTableRow3";
			xrTableRow3.Weight = 1D;
			cellTotalCaption.CanGrow = false;
			cellTotalCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			cellTotalCaption.Name = "cellTotalCaption";
			cellTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			cellTotalCaption.StylePriority.UseFont = false;
			cellTotalCaption.StylePriority.UsePadding = false;
			cellTotalCaption.StylePriority.UseTextAlignment = false;
			cellTotalCaption.Text = "-";
			cellTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			cellTotalCaption.Weight = 0.5309588808486096D;
			cellTotalCaption.WordWrap = false;
			cellTotal1.CanGrow = false;
			cellTotal1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellTotal1.Name = "cellTotal1";
			cellTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellTotal1.StylePriority.UseFont = false;
			cellTotal1.StylePriority.UsePadding = false;
			cellTotal1.StylePriority.UseTextAlignment = false;
			cellTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			cellTotal1.Weight = 0.11889909882318728D;
			cellTotal1.WordWrap = false;
			cellTotal2.CanGrow = false;
			cellTotal2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellTotal2.Name = "cellTotal2";
			cellTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellTotal2.StylePriority.UseFont = false;
			cellTotal2.StylePriority.UsePadding = false;
			cellTotal2.StylePriority.UseTextAlignment = false;
			cellTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			cellTotal2.Weight = 0.11889906359876139D;
			cellTotal2.WordWrap = false;
			cellTotal3.CanGrow = false;
			cellTotal3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellTotal3.Name = "cellTotal3";
			cellTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			cellTotal3.StylePriority.UseFont = false;
			cellTotal3.StylePriority.UsePadding = false;
			cellTotal3.StylePriority.UseTextAlignment = false;
			cellTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			cellTotal3.TextFormatString = "{0:#}";
			cellTotal3.Weight = 0.11244052826138765D;
			cellTotal3.WordWrap = false;
			xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(5.312713F, 25.99996F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new System.Drawing.SizeF(790.3826F, 5.25004F);
			xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(5.312705F, 0F);
			xrLine2.Name = "xrLine2";
			xrLine2.SizeF = new System.Drawing.SizeF(790.3826F, 4.000028F);
			groupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				lblSectionTitle,
				xrTable4
			});
			groupHeader3.HeightF = 63.20839F;
			groupHeader3.Name = "groupHeader3";
			lblSectionTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblSectionTitle.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lblSectionTitle.BorderColor = System.Drawing.Color.DarkGray;
			lblSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
			lblSectionTitle.CanGrow = false;
			lblSectionTitle.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			lblSectionTitle.ForeColor = System.Drawing.Color.Black;
			lblSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(5.312707F, 6.833328F);
			lblSectionTitle.Name = "lblSectionTitle";
			lblSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
			lblSectionTitle.SizeF = new System.Drawing.SizeF(134.8944F, 21F);
			lblSectionTitle.StyleName = "DetailCaption2";
			lblSectionTitle.StylePriority.UseBorderColor = false;
			lblSectionTitle.StylePriority.UseBorders = false;
			lblSectionTitle.StylePriority.UseFont = false;
			lblSectionTitle.StylePriority.UsePadding = false;
			lblSectionTitle.StylePriority.UseTextAlignment = false;
			lblSectionTitle.Text = "-";
			lblSectionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lblSectionTitle.WordWrap = false;
			groupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrSubreport2
			});
			groupFooter5.HeightF = 7.291667F;
			groupFooter5.Level = 2;
			groupFooter5.Name = "groupFooter5";
			groupFooter5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupFooter5_BeforePrint);
			xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(4.895894F, 3.000005F);
			xrSubreport2.Name = "xrSubreport2";
			xrSubreport2.SizeF = new System.Drawing.SizeF(790.7996F, 4.291661F);
			DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
			{
				detailBand6,
				groupHeader4
			});
			DetailReport1.Level = 1;
			DetailReport1.Name = "DetailReport1";
			DetailReport1.Visible = false;
			detailBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				xrTable5
			});
			detailBand6.HeightF = 20F;
			detailBand6.Name = "detailBand6";
			xrTable5.BackColor = System.Drawing.Color.Transparent;
			xrTable5.BorderColor = System.Drawing.Color.White;
			xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable5.EvenStyleName = "XrTable1";
			xrTable5.Font = new System.Drawing.Font("Verdana", 6.2F);
			xrTable5.ForeColor = System.Drawing.Color.Black;
			xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(4.312738F, 0F);
			xrTable5.Name = "xrTable5";
			xrTable5.OddStyleName = "XrTable2";
			xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
			{
				xrTableRow5
			});
			xrTable5.SizeF = new System.Drawing.SizeF(791.3828F, 20F);
			xrTable5.StylePriority.UseBorders = false;
			xrTable5.StylePriority.UseFont = false;
			xrTable5.StylePriority.UseTextAlignment = false;
			xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
			{
				tcDetScripName,
				tcDetScripCode,
				tcDetQuantity,
				tcDetValue,
				tcDetAverage,
				tcDetTmValue
			});
			xrTableRow5.Name = "xrTableRow5";
			xrTableRow5.Weight = 1D;
			tcDetScripName.BorderColor = System.Drawing.Color.Black;
			tcDetScripName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcDetScripName.CanGrow = false;
			tcDetScripName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPNAME")
			});
			tcDetScripName.Font = new System.Drawing.Font("Verdana", 6.2F, System.Drawing.FontStyle.Bold);
			tcDetScripName.ForeColor = System.Drawing.Color.Maroon;
			tcDetScripName.Name = "tcDetScripName";
			tcDetScripName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			tcDetScripName.StylePriority.UseBorderColor = false;
			tcDetScripName.StylePriority.UseBorders = false;
			tcDetScripName.StylePriority.UseFont = false;
			tcDetScripName.StylePriority.UseForeColor = false;
			tcDetScripName.StylePriority.UsePadding = false;
			tcDetScripName.StylePriority.UseTextAlignment = false;
			tcDetScripName.Text = "xrCellDESCRIPTION";
			tcDetScripName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			tcDetScripName.Weight = 0.09932183906319421D;
			tcDetScripName.WordWrap = false;
			tcDetScripCode.BorderColor = System.Drawing.Color.Black;
			tcDetScripCode.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcDetScripCode.CanGrow = false;
			tcDetScripCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSCRIPCODE")
			});
			tcDetScripCode.Font = new System.Drawing.Font("Verdana", 6.2F, System.Drawing.FontStyle.Bold);
			tcDetScripCode.ForeColor = System.Drawing.Color.Maroon;
			tcDetScripCode.Name = "tcDetScripCode";
			tcDetScripCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
			tcDetScripCode.StylePriority.UseBorderColor = false;
			tcDetScripCode.StylePriority.UseBorders = false;
			tcDetScripCode.StylePriority.UseFont = false;
			tcDetScripCode.StylePriority.UseForeColor = false;
			tcDetScripCode.StylePriority.UsePadding = false;
			tcDetScripCode.StylePriority.UseTextAlignment = false;
			tcDetScripCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			tcDetScripCode.Weight = 0.30340598136988906D;
			tcDetScripCode.WordWrap = false;
			tcDetQuantity.BorderColor = System.Drawing.Color.Black;
			tcDetQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcDetQuantity.CanGrow = false;
			tcDetQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CQUANTITY", "{0:#}")
			});
			tcDetQuantity.Name = "tcDetQuantity";
			tcDetQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcDetQuantity.StylePriority.UseBorderColor = false;
			tcDetQuantity.StylePriority.UseBorders = false;
			tcDetQuantity.StylePriority.UsePadding = false;
			tcDetQuantity.StylePriority.UseTextAlignment = false;
			tcDetQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcDetQuantity.Weight = 0.12136361138973D;
			tcDetQuantity.WordWrap = false;
			tcDetValue.BorderColor = System.Drawing.Color.Black;
			tcDetValue.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcDetValue.CanGrow = false;
			tcDetValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "CVALUE", "{0:#}")
			});
			tcDetValue.Name = "tcDetValue";
			tcDetValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcDetValue.StylePriority.UseBorderColor = false;
			tcDetValue.StylePriority.UseBorders = false;
			tcDetValue.StylePriority.UsePadding = false;
			tcDetValue.StylePriority.UseTextAlignment = false;
			tcDetValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcDetValue.Weight = 0.12136374774808878D;
			tcDetValue.WordWrap = false;
			tcDetAverage.BorderColor = System.Drawing.Color.Black;
			tcDetAverage.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			tcDetAverage.CanGrow = false;
			tcDetAverage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Average", "{0:#}")
			});
			tcDetAverage.Name = "tcDetAverage";
			tcDetAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcDetAverage.StylePriority.UseBorderColor = false;
			tcDetAverage.StylePriority.UseBorders = false;
			tcDetAverage.StylePriority.UsePadding = false;
			tcDetAverage.StylePriority.UseTextAlignment = false;
			tcDetAverage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcDetAverage.Weight = 0.11911599468819954D;
			tcDetAverage.WordWrap = false;
			tcDetTmValue.BorderColor = System.Drawing.Color.Black;
			tcDetTmValue.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			tcDetTmValue.CanGrow = false;
			tcDetTmValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
			{
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "TMVALUE", "{0:#}")
			});
			tcDetTmValue.Name = "tcDetTmValue";
			tcDetTmValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			tcDetTmValue.StylePriority.UseBorderColor = false;
			tcDetTmValue.StylePriority.UseBorders = false;
			tcDetTmValue.StylePriority.UsePadding = false;
			tcDetTmValue.StylePriority.UseTextAlignment = false;
			tcDetTmValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tcDetTmValue.Weight = 0.12473498934792757D;
			tcDetTmValue.WordWrap = false;
			groupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				lblDetailTitle
			});
			groupHeader4.HeightF = 25F;
			groupHeader4.Name = "groupHeader4";
			lblDetailTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			lblDetailTitle.BorderColor = System.Drawing.Color.Transparent;
			lblDetailTitle.CanGrow = false;
			lblDetailTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			lblDetailTitle.ForeColor = System.Drawing.Color.FromArgb(243, 120, 0);
			lblDetailTitle.LocationFloat = new DevExpress.Utils.PointFloat(67.39602F, 0F);
			lblDetailTitle.Name = "lblDetailTitle";
			lblDetailTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lblDetailTitle.SizeF = new System.Drawing.SizeF(677.3766F, 22.99998F);
			lblDetailTitle.StyleName = "xrControlStyle3";
			lblDetailTitle.StylePriority.UseBorderColor = false;
			lblDetailTitle.StylePriority.UseFont = false;
			lblDetailTitle.StylePriority.UseTextAlignment = false;
			lblDetailTitle.Text = "-";
			lblDetailTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			lblDetailTitle.WordWrap = false;
			paramCUSTOCODE.Description = "paramCUSTOCODE";
			paramCUSTOCODE.Name = "paramCUSTOCODE";
			paramCUSTOCODE.Visible = false;
			paramCONTRACT.Description = "Parameter1";
			paramCONTRACT.Name = "paramCONTRACT";
			paramCONTRACT.Type = typeof(int);
			paramCONTRACT.ValueInfo = "0";
			paramCONTRACT.Visible = false;
			paramSubBroker.Description = "paramSubBroker";
			paramSubBroker.Name = "paramSubBroker";
			paramSubBroker.Visible = false;
			paramFromDate.Description = "paramFromDate";
			paramFromDate.Name = "paramFromDate";
			paramFromDate.Type = typeof(System.DateTime);
			paramFromDate.Visible = false;
			paramToDate.Description = "paramToDate";
			paramToDate.Name = "paramToDate";
			paramToDate.Type = typeof(System.DateTime);
			paramToDate.Visible = false;
			headerSubBroker.BackColor = System.Drawing.Color.Silver;
			headerSubBroker.Name = "headerSubBroker";
			headerSubBroker.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			xrControlStyle3.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
			xrControlStyle3.Name = "xrControlStyle3";
			xrControlStyle2.BackColor = System.Drawing.Color.White;
			xrControlStyle2.ForeColor = System.Drawing.Color.Black;
			xrControlStyle2.Name = "xrControlStyle2";
			titlereport.BackColor = System.Drawing.Color.White;
			titlereport.ForeColor = System.Drawing.Color.Black;
			titlereport.Name = "titlereport";
			DetailCaption2.BackColor = System.Drawing.Color.White;
			DetailCaption2.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
			DetailCaption2.Name = "DetailCaption2";
			DetailData3_Odd.BackColor = System.Drawing.Color.White;
			DetailData3_Odd.ForeColor = System.Drawing.Color.Black;
			DetailData3_Odd.Name = "DetailData3_Odd";
			xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
			xrControlStyle1.ForeColor = System.Drawing.Color.Black;
			xrControlStyle1.Name = "xrControlStyle1";
			dataStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			dataStyle.ForeColor = System.Drawing.Color.Black;
			dataStyle.Name = "Data";
			xrControlStyle10.BackColor = System.Drawing.Color.Orange;
			xrControlStyle10.ForeColor = System.Drawing.Color.White;
			xrControlStyle10.Name = "xrControlStyle10";
			evenStyle.BackColor = System.Drawing.Color.White;
			evenStyle.ForeColor = System.Drawing.Color.Black;
			evenStyle.Name = "XrTable1";
			oddStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
			oddStyle.ForeColor = System.Drawing.Color.Black;
			oddStyle.Name = "XrTable2";
			base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
			{
				detailBand3,
				topMarginBand1,
				bottomMarginBand1,
				pageHeader1,
				groupFooter1,
				groupHeader1,
				pageFooterBand1,
				DetailReport,
				DetailReport1
			});
			base.DataSource = bindingSource1;
			base.Margins = new global::DevExpress.Drawing.DXMargins(11, 14, 15, 9);
			base.PageHeight = 1169;
			base.PageWidth = 827;
			base.PaperKind = global::DevExpress.Drawing.Printing.DXPaperKind.A4;
			base.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[]
			{
				paramBook,
				paramSubParty,
				paramCountry,
				paramZone,
				paramCUSTODIAN,
				paramBROKER,
				paramCUSTOCODE,
				paramCONTRACT,
				paramSubBroker,
				paramFromDate,
				paramToDate
			});
			base.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[]
			{
				headerSubBroker,
				xrControlStyle3,
				xrControlStyle2,
				titlereport,
				DetailCaption2,
				DetailData3_Odd,
				xrControlStyle1,
				dataStyle,
				xrControlStyle10,
				evenStyle,
				oddStyle
			});
			base.Version = "10.4";
			((System.ComponentModel.ISupportInitialize)xrTable90).EndInit();
			((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
			((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
			((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}
	}
}
