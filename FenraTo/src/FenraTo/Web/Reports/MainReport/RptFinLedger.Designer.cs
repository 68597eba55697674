using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AldeRia;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports.MainReport
{
    public class RptFinLedger : ReportBase
    {
        public RptFinLedger()
        {
            InitializeComponent();
            _objUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            SetReportObjects();
        }
        #region SetReportObjects
        private void SetReportObjects()
        {
            labDate.Visible = DatePageInfo.Visible = _objUser.ShowRunDate;
        }
        #endregion

        #region private data member
        string _fileName = string.Empty;
        double _debit = 0;
        double _credit = 0;
        private modUser _objUser;
        private Model.FinancialGridFilter _BaseFilter;

        private Model.FinanceFilterCriteria _CurFilter;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Event Method
        private void Ledger_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        private void DetailLedger_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void AmtDebit_EvaluateBinding(object sender, BindingEventArgs e)
        {
            _debit = System.Convert.ToDouble(e.Value);
        }

        private void AmtCredit_EvaluateBinding(object sender, BindingEventArgs e)
        {
            _credit = System.Convert.ToDouble(e.Value);
        }
        private void ReportHeader()
        {
            colDateFilter.Text = $" From :{_BaseFilter.StartDate.ToString("dd-MM-yyyy")} To :{_BaseFilter.EndDate.ToString("dd-MM-yyyy")}";
            if (_CurFilter.ProductName != null)
                colHProduct.Text = _CurFilter.ProductName.ToString().Trim();
            else
                colHProduct.Text = "All Product, ";

            if (_CurFilter.EntireExchange == 0)
                colHExchange.Text = _CurFilter.ExchangeName.ToString().Trim();
            else
                colHExchange.Text = "All Exchange, ";

            if (_CurFilter.EntireSegment == 0)
                colHSegment.Text = _CurFilter.SegmentName;
            else
                colHSegment.Text = "All Segment,";
            if (_CurFilter.EntireOperation == 0)
                colHOperation.Text = _CurFilter.OperationName.ToString().Trim();
            else
                colHOperation.Text = "All Operation. ";
        }

        private void ReportBase_DataSourceDemanded(object sender, EventArgs e)
        {
            SetReportObjects();
            Byte[] base64EncodedBytes = System.Convert.FromBase64String(Convert.ToString(cParameterLedgerFilter.Value));
            object o = Serialization.Server.Deserialize(base64EncodedBytes);
            _BaseFilter = (Model.FinancialGridFilter)o;

            Byte[] base64EncodedBytes1 = System.Convert.FromBase64String(Convert.ToString(cParameterCurFinancialFilter.Value));
            object o1 = Serialization.Server.Deserialize(base64EncodedBytes1);
            _CurFilter = (Model.FinanceFilterCriteria)o1;

            DataSet dsResult = new DataSet();

            if (System.Convert.ToInt16(tcExcelDataSource.Value) == 0)
            {
                ReportHeader();
                this.DataSource = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(GetReportDataPath(FileName.Value))) as List<Model.FinancialStatementEntity>;
            }
        }

        private static string GetReportDataPath(object fileName)
        {
            string reportDir = System.IO.Path.GetFullPath(string.Format(@"{0}Bin/Report/", AppDomain.CurrentDomain.BaseDirectory));
            string path = System.IO.Path.GetFullPath(string.Format(@"{0}Bin/Report/{1}.bin", AppDomain.CurrentDomain.BaseDirectory, fileName));
            if (!path.StartsWith(reportDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report data file name.", nameof(fileName));
            return path;
        }


        #endregion

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptFinLedger));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDebit = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAname = new DevExpress.XtraReports.UI.XRTableCell();
            this.colCType = new DevExpress.XtraReports.UI.XRTableCell();
            this.colVNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.colDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.colDrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.colCrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.colNetAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.calcBalDebit = new DevExpress.XtraReports.UI.CalculatedField();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.calcBalCredit = new DevExpress.XtraReports.UI.CalculatedField();
            this.colSOCDebit = new DevExpress.XtraReports.UI.CalculatedField();
            this.calcBalBalance = new DevExpress.XtraReports.UI.CalculatedField();
            this.colSOCBalance = new DevExpress.XtraReports.UI.CalculatedField();
            this.calcBalGross = new DevExpress.XtraReports.UI.CalculatedField();
            this.calcBalNet = new DevExpress.XtraReports.UI.CalculatedField();
            this.cParameterLedgerFilter = new DevExpress.XtraReports.Parameters.Parameter();
            this.cParameterCurFinancialFilter = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcReportParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcCompanyParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcCompanyParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcCompanyParam3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.colDateFilter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSubHeaderAdd2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tcCompanyAdd2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubHeaderAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tcCompanyAdd1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLogoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.tcCompany = new DevExpress.XtraReports.Parameters.Parameter();
            this.labDate = new DevExpress.XtraReports.UI.XRLabel();
            this.DatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labTime = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.tbHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHExchange = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHOperation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHProduct = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHSegment = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcExcelDataSource = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcTransaction = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.tbGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tbItemTytle = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colGHdDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdACode = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdAName = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdCType = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdVNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdDr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdCr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colGHdNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbFirstRow = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colOpeningDr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colOpeningCr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colOpeningNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tbLastRow = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colClosingDr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colClosingCr = new DevExpress.XtraReports.UI.XRTableCell();
            this.colClosingNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportPeriodStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportPeriodStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportPeriodStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PeriodDesc = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddHighlightArea = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tbDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTytle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFirstRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLastRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbDebit});
            this.Detail.HeightF = 17.27402F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbDebit
            // 
            this.tbDebit.BackColor = System.Drawing.Color.Transparent;
            this.tbDebit.EvenStyleName = "OddStyle1";
            this.tbDebit.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tbDebit.ForeColor = System.Drawing.Color.Black;
            this.tbDebit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDebit.Name = "tbDebit";
            this.tbDebit.OddStyleName = "OddHighlightArea";
            this.tbDebit.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tbDebit.SizeF = new System.Drawing.SizeF(800.9999F, 17F);
            this.tbDebit.StylePriority.UseFont = false;
            this.tbDebit.StylePriority.UseForeColor = false;
            this.tbDebit.StylePriority.UseTextAlignment = false;
            this.tbDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.colDate,
            this.colAcode,
            this.colAname,
            this.colCType,
            this.colVNo,
            this.colDesc,
            this.colDrAmt,
            this.colCrAmt,
            this.colNetAmt});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // colDate
            // 
            this.colDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[vvchrdate]", "{0:dd-MM-yyyy}")});
            this.colDate.Name = "colDate";
            this.colDate.StylePriority.UseTextAlignment = false;
            this.colDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colDate.Weight = 0.6044507201183701D;
            // 
            // colAcode
            // 
            this.colAcode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[VcodeCategory]")});
            this.colAcode.Name = "colAcode";
            this.colAcode.StylePriority.UseTextAlignment = false;
            this.colAcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colAcode.Weight = 0.40296714252560983D;
            // 
            // colAname
            // 
            this.colAname.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[VnameCategory]")});
            this.colAname.Name = "colAname";
            this.colAname.StylePriority.UseTextAlignment = false;
            this.colAname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colAname.Weight = 0.9570470134559698D;
            // 
            // colCType
            // 
            this.colCType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ChequeType]")});
            this.colCType.Name = "colCType";
            this.colCType.StylePriority.UseTextAlignment = false;
            this.colCType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colCType.Weight = 0.6380313928408814D;
            // 
            // colVNo
            // 
            this.colVNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[VchVno]")});
            this.colVNo.Name = "colVNo";
            this.colVNo.StylePriority.UseTextAlignment = false;
            this.colVNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colVNo.Weight = 2.37163068602417D;
            // 
            // colDesc
            // 
            this.colDesc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Narration]")});
            this.colDesc.Name = "colDesc";
            this.colDesc.StylePriority.UseTextAlignment = false;
            this.colDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colDesc.Weight = 0.8164296578908792D;
            // 
            // colDrAmt
            // 
            this.colDrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[DrAmtMC]", "{0:0.00}")});
            this.colDrAmt.Name = "colDrAmt";
            this.colDrAmt.StylePriority.UseTextAlignment = false;
            this.colDrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colDrAmt.Weight = 0.8260826648141794D;
            // 
            // colCrAmt
            // 
            this.colCrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[CrAmtMC]", "{0:0.00}")});
            this.colCrAmt.Name = "colCrAmt";
            this.colCrAmt.StylePriority.UseTextAlignment = false;
            this.colCrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colCrAmt.Weight = 0.8361562465126412D;
            // 
            // colNetAmt
            // 
            this.colNetAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[NetAmtMC]", "{0:0.00}")});
            this.colNetAmt.Name = "colNetAmt";
            this.colNetAmt.StylePriority.UseTextAlignment = false;
            this.colNetAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colNetAmt.Weight = 0.8472050763352076D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 11F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15.5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // calcBalDebit
            // 
            this.calcBalDebit.Expression = "iif(Sum([channelDna.dnaCloseDebit]-[channelDna.dnaClosecredit]) <0,0,Sum([channe" +
    "lDna.dnaCloseDebit]-[channelDna.dnaClosecredit]))";
            this.calcBalDebit.Name = "calcBalDebit";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // calcBalCredit
            // 
            this.calcBalCredit.Expression = "iif(Sum([channelDna.dnaClosecredit]-[channelDna.dnaCloseDebit])<0,0,Sum([channe" +
    "lDna.dnaClosecredit]-[channelDna.dnaCloseDebit]))";
            this.calcBalCredit.Name = "calcBalCredit";
            // 
            // colSOCDebit
            // 
            this.colSOCDebit.Expression = "iif(Min([channelDna.OpnDebit])<0,0,Min([channelDna.OpnDebit]))";
            this.colSOCDebit.Name = "colSOCDebit";
            // 
            // calcBalBalance
            // 
            this.calcBalBalance.Expression = "iif(Min([channelDna.OpnCredit])<0,0,Min([channelDna.OpnCredit]))";
            this.calcBalBalance.Name = "calcBalBalance";
            // 
            // colSOCBalance
            // 
            this.colSOCBalance.Expression = "Min([channelDna.OpnDebit]-[channelDna.OpnCredit])";
            this.colSOCBalance.Name = "colSOCBalance";
            // 
            // calcBalGross
            // 
            this.calcBalGross.Expression = "Sum([Dna.NetAmtMC])";
            this.calcBalGross.Name = "calcBalGross";
            // 
            // calcBalNet
            // 
            this.calcBalNet.Expression = "Sum([channelDna.gdnaNetAmt])";
            this.calcBalNet.Name = "calcBalNet";
            // 
            // cParameterLedgerFilter
            // 
            this.cParameterLedgerFilter.Name = "cParameterLedgerFilter";
            this.cParameterLedgerFilter.Visible = false;
            // 
            // cParameterCurFinancialFilter
            // 
            this.cParameterCurFinancialFilter.Name = "cParameterCurFinancialFilter";
            // 
            // tcReportParam
            // 
            this.tcReportParam.Name = "tcReportParam";
            // 
            // tcCompanyParam1
            // 
            this.tcCompanyParam1.Description = "tcCompany";
            this.tcCompanyParam1.Name = "tcCompanyParam1";
            this.tcCompanyParam1.Visible = false;
            // 
            // tcCompanyParam2
            // 
            this.tcCompanyParam2.Description = "tcCompany";
            this.tcCompanyParam2.Name = "tcCompanyParam2";
            this.tcCompanyParam2.Visible = false;
            // 
            // tcCompanyParam3
            // 
            this.tcCompanyParam3.Description = "tcCompany";
            this.tcCompanyParam3.Name = "tcCompanyParam3";
            this.tcCompanyParam3.Visible = false;
            // 
            // TopHeader
            // 
            this.TopHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.colDateFilter,
            this.xrLine1,
            this.lblSubHeaderAdd2,
            this.lblSubHeaderAdd1,
            this.xrLogoPicture,
            this.xrLabel5,
            this.labDate,
            this.DatePageInfo,
            this.labTime,
            this.TimePageInfo,
            this.xrLabel3,
            this.xrPageInfo4,
            this.xrLabel18,
            this.xrLabel9});
            this.TopHeader.HeightF = 95.37519F;
            this.TopHeader.Name = "TopHeader";
            // 
            // colDateFilter
            // 
            this.colDateFilter.BackColor = System.Drawing.Color.Transparent;
            this.colDateFilter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.colDateFilter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.colDateFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.colDateFilter.LocationFloat = new DevExpress.Utils.PointFloat(0.0001430511F, 17.45834F);
            this.colDateFilter.Name = "colDateFilter";
            this.colDateFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.colDateFilter.SizeF = new System.Drawing.SizeF(702.3474F, 22.0001F);
            this.colDateFilter.StyleName = "Title";
            this.colDateFilter.StylePriority.UseBorders = false;
            this.colDateFilter.StylePriority.UseFont = false;
            this.colDateFilter.StylePriority.UsePadding = false;
            this.colDateFilter.StylePriority.UseTextAlignment = false;
            this.colDateFilter.Text = "From Date:01-01-2015 To Date: 31-12-2015";
            this.colDateFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 42.99154F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(739.7918F, 2.466803F);
            // 
            // lblSubHeaderAdd2
            // 
            this.lblSubHeaderAdd2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.tcCompanyAdd2, "Text", "")});
            this.lblSubHeaderAdd2.Font = new System.Drawing.Font("Verdana", 6F);
            this.lblSubHeaderAdd2.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 79.45834F);
            this.lblSubHeaderAdd2.Name = "lblSubHeaderAdd2";
            this.lblSubHeaderAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubHeaderAdd2.SizeF = new System.Drawing.SizeF(558.7479F, 12F);
            this.lblSubHeaderAdd2.StyleName = "Title";
            this.lblSubHeaderAdd2.StylePriority.UseFont = false;
            this.lblSubHeaderAdd2.Text = "lblSubHeaderAdd2";
            // 
            // tcCompanyAdd2
            // 
            this.tcCompanyAdd2.Description = "tcCompany";
            this.tcCompanyAdd2.Name = "tcCompanyAdd2";
            // 
            // lblSubHeaderAdd1
            // 
            this.lblSubHeaderAdd1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.tcCompanyAdd1, "Text", "")});
            this.lblSubHeaderAdd1.Font = new System.Drawing.Font("Verdana", 6F);
            this.lblSubHeaderAdd1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 67.45834F);
            this.lblSubHeaderAdd1.Name = "lblSubHeaderAdd1";
            this.lblSubHeaderAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubHeaderAdd1.SizeF = new System.Drawing.SizeF(558.7478F, 12F);
            this.lblSubHeaderAdd1.StyleName = "Title";
            this.lblSubHeaderAdd1.StylePriority.UseFont = false;
            this.lblSubHeaderAdd1.Text = "lblSubHeaderAdd1";
            // 
            // tcCompanyAdd1
            // 
            this.tcCompanyAdd1.Description = "tcCompany";
            this.tcCompanyAdd1.Name = "tcCompanyAdd1";
            // 
            // xrLogoPicture
            // 
            this.xrLogoPicture.LocationFloat = new DevExpress.Utils.PointFloat(750.9999F, 17.45834F);
            this.xrLogoPicture.Name = "xrLogoPicture";
            this.xrLogoPicture.SizeF = new System.Drawing.SizeF(50F, 50F);
            this.xrLogoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderColor = System.Drawing.Color.Black;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.tcCompany, "Text", "")});
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 45.45834F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(558.75F, 22F);
            this.xrLabel5.StyleName = "Title";
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.WordWrap = false;
            // 
            // tcCompany
            // 
            this.tcCompany.Name = "tcCompany";
            // 
            // labDate
            // 
            this.labDate.BorderColor = System.Drawing.Color.Transparent;
            this.labDate.CanGrow = false;
            this.labDate.CanShrink = true;
            this.labDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDate.LocationFloat = new DevExpress.Utils.PointFloat(7.500021F, 0F);
            this.labDate.Name = "labDate";
            this.labDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDate.SizeF = new System.Drawing.SizeF(39.16667F, 15.5F);
            this.labDate.StylePriority.UseBorderColor = false;
            this.labDate.StylePriority.UseFont = false;
            this.labDate.Text = "Date:";
            this.labDate.WordWrap = false;
            // 
            // DatePageInfo
            // 
            this.DatePageInfo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatePageInfo.Format = "{0:dd-MM-yyyy}";
            this.DatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(49.58324F, 0F);
            this.DatePageInfo.Name = "DatePageInfo";
            this.DatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DatePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.DatePageInfo.SizeF = new System.Drawing.SizeF(60F, 15.5F);
            this.DatePageInfo.StylePriority.UseFont = false;
            // 
            // labTime
            // 
            this.labTime.BorderColor = System.Drawing.Color.Transparent;
            this.labTime.CanGrow = false;
            this.labTime.CanShrink = true;
            this.labTime.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTime.LocationFloat = new DevExpress.Utils.PointFloat(221.2085F, 0F);
            this.labTime.Name = "labTime";
            this.labTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labTime.SizeF = new System.Drawing.SizeF(60F, 15.5F);
            this.labTime.StylePriority.UseBorderColor = false;
            this.labTime.StylePriority.UseFont = false;
            this.labTime.Text = "Time: ";
            this.labTime.WordWrap = false;
            // 
            // TimePageInfo
            // 
            this.TimePageInfo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimePageInfo.Format = "{0:HH:mm:ss}";
            this.TimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(282.7086F, 0F);
            this.TimePageInfo.Name = "TimePageInfo";
            this.TimePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.TimePageInfo.SizeF = new System.Drawing.SizeF(79.16669F, 15.5F);
            this.TimePageInfo.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(464.0832F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 15.5F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Page No:";
            this.xrLabel3.WordWrap = false;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(525.0829F, 0F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(40.58319F, 15.5F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.CanShrink = true;
            this.xrLabel18.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(682.4171F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(41F, 15.5F);
            this.xrLabel18.StylePriority.UseBorderColor = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "of";
            this.xrLabel18.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(725.4169F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(60F, 15.5F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "[PageOfPages]";
            this.xrLabel9.WordWrap = false;
            // 
            // tbHeader
            // 
            this.tbHeader.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.0001033147F, 0F);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tbHeader.SizeF = new System.Drawing.SizeF(800.9999F, 18F);
            this.tbHeader.StylePriority.UseFont = false;
            this.tbHeader.StylePriority.UseTextAlignment = false;
            this.tbHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.colHExchange,
            this.xrTableCell4,
            this.colHOperation,
            this.xrTableCell5,
            this.colHProduct,
            this.xrTableCell7,
            this.colHSegment});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "EvenStyle";
            this.xrTableCell2.Text = "Exchange:";
            this.xrTableCell2.Weight = 0.24833252347238946D;
            // 
            // colHExchange
            // 
            this.colHExchange.Name = "colHExchange";
            this.colHExchange.StyleName = "ReportPeriodStyle";
            this.colHExchange.Weight = 0.9931049525703541D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "EvenStyle";
            this.xrTableCell4.Text = "Operation:";
            this.xrTableCell4.Weight = 0.25610193850668134D;
            // 
            // colHOperation
            // 
            this.colHOperation.Name = "colHOperation";
            this.colHOperation.StyleName = "ReportPeriodStyle";
            this.colHOperation.Weight = 0.17424764416958838D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "EvenStyle";
            this.xrTableCell5.Text = "Product:";
            this.xrTableCell5.Weight = 0.21920566105414552D;
            // 
            // colHProduct
            // 
            this.colHProduct.Name = "colHProduct";
            this.colHProduct.StyleName = "ReportPeriodStyle";
            this.colHProduct.Weight = 0.5073084451259368D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StyleName = "EvenStyle";
            this.xrTableCell7.Text = "Segment:";
            this.xrTableCell7.Weight = 0.21118072372394692D;
            // 
            // colHSegment
            // 
            this.colHSegment.Name = "colHSegment";
            this.colHSegment.StyleName = "ReportPeriodStyle";
            this.colHSegment.Weight = 0.3665304072428099D;
            // 
            // tcExcelDataSource
            // 
            this.tcExcelDataSource.Name = "tcExcelDataSource";
            this.tcExcelDataSource.Type = typeof(short);
            this.tcExcelDataSource.ValueInfo = "0";
            // 
            // tcTransaction
            // 
            this.tcTransaction.Name = "tcTransaction";
            this.tcTransaction.Type = typeof(short);
            this.tcTransaction.ValueInfo = "0";
            // 
            // FileName
            // 
            this.FileName.Name = "FileName";
            // 
            // tbGroupHeader
            // 
            this.tbGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbItemTytle});
            this.tbGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GST", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.tbGroupHeader.HeightF = 40.83333F;
            this.tbGroupHeader.Name = "tbGroupHeader";
            this.tbGroupHeader.RepeatEveryPage = true;
            // 
            // tbItemTytle
            // 
            this.tbItemTytle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbItemTytle.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbItemTytle.ForeColor = System.Drawing.Color.White;
            this.tbItemTytle.LocationFloat = new DevExpress.Utils.PointFloat(0.0001430511F, 0F);
            this.tbItemTytle.Name = "tbItemTytle";
            this.tbItemTytle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.tbItemTytle.SizeF = new System.Drawing.SizeF(800.9999F, 40.83333F);
            this.tbItemTytle.StylePriority.UseBackColor = false;
            this.tbItemTytle.StylePriority.UseFont = false;
            this.tbItemTytle.StylePriority.UseForeColor = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.colGHdDate,
            this.colGHdACode,
            this.colGHdAName,
            this.colGHdCType,
            this.colGHdVNo,
            this.colGHdDesc,
            this.colGHdDr,
            this.colGHdCr,
            this.colGHdNet});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // colGHdDate
            // 
            this.colGHdDate.BorderColor = System.Drawing.Color.Black;
            this.colGHdDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.colGHdDate.Name = "colGHdDate";
            this.colGHdDate.StyleName = "ReportPeriodStyle1";
            this.colGHdDate.StylePriority.UseBorderColor = false;
            this.colGHdDate.StylePriority.UseBorders = false;
            this.colGHdDate.StylePriority.UseTextAlignment = false;
            this.colGHdDate.Text = "Date";
            this.colGHdDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdDate.Weight = 0.6044507890327151D;
            // 
            // colGHdACode
            // 
            this.colGHdACode.BorderColor = System.Drawing.Color.Black;
            this.colGHdACode.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdACode.Name = "colGHdACode";
            this.colGHdACode.StyleName = "ReportPeriodStyle1";
            this.colGHdACode.StylePriority.UseBorderColor = false;
            this.colGHdACode.StylePriority.UseBorders = false;
            this.colGHdACode.StylePriority.UseTextAlignment = false;
            this.colGHdACode.Text = "A/c Code";
            this.colGHdACode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdACode.Weight = 0.40296717523668644D;
            // 
            // colGHdAName
            // 
            this.colGHdAName.BorderColor = System.Drawing.Color.Black;
            this.colGHdAName.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdAName.Name = "colGHdAName";
            this.colGHdAName.StyleName = "ReportPeriodStyle1";
            this.colGHdAName.StylePriority.UseBorderColor = false;
            this.colGHdAName.StylePriority.UseBorders = false;
            this.colGHdAName.StylePriority.UseTextAlignment = false;
            this.colGHdAName.Text = "[VnameCategory]";
            this.colGHdAName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdAName.Weight = 0.95704706745204541D;
            // 
            // colGHdCType
            // 
            this.colGHdCType.BorderColor = System.Drawing.Color.Black;
            this.colGHdCType.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.colGHdCType.Name = "colGHdCType";
            this.colGHdCType.StyleName = "ReportPeriodStyle1";
            this.colGHdCType.StylePriority.UseBorderColor = false;
            this.colGHdCType.StylePriority.UseBorders = false;
            this.colGHdCType.StylePriority.UseTextAlignment = false;
            this.colGHdCType.Text = "Chq Type";
            this.colGHdCType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdCType.Weight = 0.638031456577931D;
            // 
            // colGHdVNo
            // 
            this.colGHdVNo.BorderColor = System.Drawing.Color.Black;
            this.colGHdVNo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdVNo.Name = "colGHdVNo";
            this.colGHdVNo.StyleName = "ReportPeriodStyle1";
            this.colGHdVNo.StylePriority.UseBorderColor = false;
            this.colGHdVNo.StylePriority.UseBorders = false;
            this.colGHdVNo.StylePriority.UseTextAlignment = false;
            this.colGHdVNo.Text = "V Number";
            this.colGHdVNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdVNo.Weight = 2.3716308726164703D;
            // 
            // colGHdDesc
            // 
            this.colGHdDesc.BorderColor = System.Drawing.Color.Black;
            this.colGHdDesc.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdDesc.Name = "colGHdDesc";
            this.colGHdDesc.StyleName = "ReportPeriodStyle1";
            this.colGHdDesc.StylePriority.UseBorderColor = false;
            this.colGHdDesc.StylePriority.UseBorders = false;
            this.colGHdDesc.StylePriority.UseTextAlignment = false;
            this.colGHdDesc.Text = "Narration";
            this.colGHdDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdDesc.Weight = 0.8164290892311432D;
            // 
            // colGHdDr
            // 
            this.colGHdDr.BorderColor = System.Drawing.Color.Black;
            this.colGHdDr.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdDr.Multiline = true;
            this.colGHdDr.Name = "colGHdDr";
            this.colGHdDr.StyleName = "ReportPeriodStyle1";
            this.colGHdDr.StylePriority.UseBorderColor = false;
            this.colGHdDr.StylePriority.UseBorders = false;
            this.colGHdDr.StylePriority.UseTextAlignment = false;
            this.colGHdDr.Text = "Debit";
            this.colGHdDr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdDr.Weight = 0.8260827508266304D;
            // 
            // colGHdCr
            // 
            this.colGHdCr.BorderColor = System.Drawing.Color.Black;
            this.colGHdCr.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdCr.Name = "colGHdCr";
            this.colGHdCr.StyleName = "ReportPeriodStyle1";
            this.colGHdCr.StylePriority.UseBorderColor = false;
            this.colGHdCr.StylePriority.UseBorders = false;
            this.colGHdCr.StylePriority.UseTextAlignment = false;
            this.colGHdCr.Text = "Credit";
            this.colGHdCr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdCr.Weight = 0.83615691145663756D;
            // 
            // colGHdNet
            // 
            this.colGHdNet.BorderColor = System.Drawing.Color.Black;
            this.colGHdNet.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colGHdNet.Name = "colGHdNet";
            this.colGHdNet.StyleName = "ReportPeriodStyle1";
            this.colGHdNet.StylePriority.UseBorderColor = false;
            this.colGHdNet.StylePriority.UseBorders = false;
            this.colGHdNet.StylePriority.UseTextAlignment = false;
            this.colGHdNet.Text = "Net Amt";
            this.colGHdNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colGHdNet.Weight = 0.8483278677219481D;
            // 
            // tbFirstRow
            // 
            this.tbFirstRow.BackColor = System.Drawing.Color.DarkOrange;
            this.tbFirstRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.tbFirstRow.ForeColor = System.Drawing.Color.Black;
            this.tbFirstRow.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbFirstRow.Name = "tbFirstRow";
            this.tbFirstRow.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.tbFirstRow.SizeF = new System.Drawing.SizeF(800.9999F, 20F);
            this.tbFirstRow.StylePriority.UseBackColor = false;
            this.tbFirstRow.StylePriority.UseFont = false;
            this.tbFirstRow.StylePriority.UseForeColor = false;
            this.tbFirstRow.StylePriority.UseTextAlignment = false;
            this.tbFirstRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.colOpeningDr,
            this.colOpeningCr,
            this.colOpeningNet});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "HeaderStyle";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Opening Balance";
            this.xrTableCell11.Weight = 0.3231619296486615D;
            // 
            // colOpeningDr
            // 
            this.colOpeningDr.BackColor = System.Drawing.Color.Transparent;
            this.colOpeningDr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[OpeningDr]")});
            this.colOpeningDr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.colOpeningDr.Name = "colOpeningDr";
            this.colOpeningDr.StyleName = "OddStyle";
            this.colOpeningDr.StylePriority.UseTextAlignment = false;
            this.colOpeningDr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colOpeningDr.Weight = 1.5900739391287867D;
            // 
            // colOpeningCr
            // 
            this.colOpeningCr.BackColor = System.Drawing.Color.Transparent;
            this.colOpeningCr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.colOpeningCr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.colOpeningCr.Name = "colOpeningCr";
            this.colOpeningCr.StyleName = "HeaderStyle";
            this.colOpeningCr.StylePriority.UseFont = false;
            this.colOpeningCr.Text = "Opening Balance";
            this.colOpeningCr.Weight = 0.31985273394202439D;
            // 
            // colOpeningNet
            // 
            this.colOpeningNet.BackColor = System.Drawing.Color.Transparent;
            this.colOpeningNet.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GST")});
            this.colOpeningNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.colOpeningNet.Name = "colOpeningNet";
            this.colOpeningNet.StyleName = "OddStyle";
            this.colOpeningNet.StylePriority.UseTextAlignment = false;
            this.colOpeningNet.Text = "colOpCr";
            this.colOpeningNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colOpeningNet.Weight = 0.67475404833527571D;
            // 
            // tbGroupFooter
            // 
            this.tbGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbLastRow});
            this.tbGroupFooter.HeightF = 20.83333F;
            this.tbGroupFooter.Name = "tbGroupFooter";
            this.tbGroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.tbGroupFooter.RepeatEveryPage = true;
            // 
            // tbLastRow
            // 
            this.tbLastRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbLastRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLastRow.ForeColor = System.Drawing.Color.White;
            this.tbLastRow.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbLastRow.Name = "tbLastRow";
            this.tbLastRow.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
            this.tbLastRow.SizeF = new System.Drawing.SizeF(800.9999F, 20F);
            this.tbLastRow.StylePriority.UseBackColor = false;
            this.tbLastRow.StylePriority.UseFont = false;
            this.tbLastRow.StylePriority.UseForeColor = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.colClosingDr,
            this.colClosingCr,
            this.colClosingNet});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "ReportPeriodStyle1";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Closing Balance";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell6.Weight = 4.9734524825566115D;
            // 
            // colClosingDr
            // 
            this.colClosingDr.BorderColor = System.Drawing.Color.Black;
            this.colClosingDr.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colClosingDr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[calcBalDebit]")});
            this.colClosingDr.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.colClosingDr.Name = "colClosingDr";
            this.colClosingDr.StyleName = "ReportPeriodStyle1";
            this.colClosingDr.StylePriority.UseBorderColor = false;
            this.colClosingDr.StylePriority.UseBorders = false;
            this.colClosingDr.StylePriority.UseFont = false;
            this.colClosingDr.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.colClosingDr.Summary = xrSummary1;
            this.colClosingDr.Text = "colClosingDr";
            this.colClosingDr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colClosingDr.Weight = 0.8163203528645285D;
            // 
            // colClosingCr
            // 
            this.colClosingCr.BorderColor = System.Drawing.Color.Black;
            this.colClosingCr.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colClosingCr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[calcBalCredit]")});
            this.colClosingCr.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.colClosingCr.Name = "colClosingCr";
            this.colClosingCr.StyleName = "ReportPeriodStyle1";
            this.colClosingCr.StylePriority.UseBorderColor = false;
            this.colClosingCr.StylePriority.UseBorders = false;
            this.colClosingCr.StylePriority.UseFont = false;
            this.colClosingCr.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.colClosingCr.Summary = xrSummary2;
            this.colClosingCr.Text = "colClosingCr";
            this.colClosingCr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colClosingCr.Weight = 0.82686472257011048D;
            // 
            // colClosingNet
            // 
            this.colClosingNet.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.colClosingNet.Name = "colClosingNet";
            this.colClosingNet.StyleName = "ReportPeriodStyle1";
            this.colClosingNet.StylePriority.UseBorders = false;
            this.colClosingNet.Weight = 1.6833618172959717D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbHeader});
            this.GroupHeader1.HeightF = 18F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbFirstRow});
            this.GroupHeader2.HeightF = 20.83333F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // Title
            // 
            this.Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.Title.Name = "Title";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.White;
            this.HeaderStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.White;
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.EvenStyle.ForeColor = System.Drawing.Color.White;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // ReportPeriodStyle
            // 
            this.ReportPeriodStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ReportPeriodStyle.ForeColor = System.Drawing.Color.Black;
            this.ReportPeriodStyle.Name = "ReportPeriodStyle";
            // 
            // ReportPeriodStyle1
            // 
            this.ReportPeriodStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ReportPeriodStyle1.ForeColor = System.Drawing.Color.White;
            this.ReportPeriodStyle1.Name = "ReportPeriodStyle1";
            // 
            // ReportPeriodStyle2
            // 
            this.ReportPeriodStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ReportPeriodStyle2.ForeColor = System.Drawing.Color.White;
            this.ReportPeriodStyle2.Name = "ReportPeriodStyle2";
            // 
            // PeriodDesc
            // 
            this.PeriodDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.PeriodDesc.ForeColor = System.Drawing.Color.White;
            this.PeriodDesc.Name = "PeriodDesc";
            // 
            // OddStyle1
            // 
            this.OddStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.OddStyle1.ForeColor = System.Drawing.Color.Black;
            this.OddStyle1.Name = "OddStyle1";
            // 
            // OddHighlightArea
            // 
            this.OddHighlightArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.OddHighlightArea.ForeColor = System.Drawing.Color.Black;
            this.OddHighlightArea.Name = "OddHighlightArea";
            // 
            // RptFinLedger
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.TopHeader,
            this.tbGroupHeader,
            this.tbGroupFooter,
            this.GroupHeader1,
            this.GroupHeader2});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calcBalDebit,
            this.calcBalCredit,
            this.colSOCDebit,
            this.calcBalBalance,
            this.colSOCBalance,
            this.calcBalGross,
            this.calcBalNet});
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(14, 12, 11, 16);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cParameterLedgerFilter,
            this.cParameterCurFinancialFilter,
            this.tcCompany,
            this.tcReportParam,
            this.tcCompanyParam1,
            this.tcCompanyParam2,
            this.tcCompanyParam3,
            this.tcExcelDataSource,
            this.tcTransaction,
            this.FileName,
            this.tcCompanyAdd1,
            this.tcCompanyAdd2});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.HeaderStyle,
            this.OddStyle,
            this.EvenStyle,
            this.ReportPeriodStyle,
            this.ReportPeriodStyle1,
            this.ReportPeriodStyle2,
            this.PeriodDesc,
            this.OddStyle1,
            this.OddHighlightArea});
            this.Version = "19.1";
            this.DataSourceDemanded += new System.EventHandler<EventArgs>(this.ReportBase_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tbDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTytle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFirstRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLastRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #region Property
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.CalculatedField calcBalDebit;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.CalculatedField calcBalCredit;
        private DevExpress.XtraReports.UI.CalculatedField colSOCDebit;
        private DevExpress.XtraReports.UI.CalculatedField calcBalBalance;
        private DevExpress.XtraReports.UI.CalculatedField colSOCBalance;
        private DevExpress.XtraReports.UI.CalculatedField calcBalGross;
        private DevExpress.XtraReports.UI.CalculatedField calcBalNet;
        private DevExpress.XtraReports.UI.PageHeaderBand TopHeader;
        internal XRLabel colDateFilter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private XRLabel lblSubHeaderAdd2;
        public DevExpress.XtraReports.Parameters.Parameter tcCompanyAdd2;
        private XRLabel lblSubHeaderAdd1;
        public DevExpress.XtraReports.Parameters.Parameter tcCompanyAdd1;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogoPicture;
        private XRLabel xrLabel5;
        internal DevExpress.XtraReports.Parameters.Parameter tcCompany;
        public XRLabel labDate;
        public XRPageInfo DatePageInfo;
        public XRLabel labTime;
        public XRPageInfo TimePageInfo;
        public XRLabel xrLabel3;
        public XRPageInfo xrPageInfo4;
        public XRLabel xrLabel18;
        public XRLabel xrLabel9;
        internal DevExpress.XtraReports.Parameters.Parameter cParameterLedgerFilter;
        internal DevExpress.XtraReports.Parameters.Parameter cParameterCurFinancialFilter;
        internal DevExpress.XtraReports.Parameters.Parameter tcReportParam;
        internal DevExpress.XtraReports.Parameters.Parameter tcCompanyParam1;
        internal DevExpress.XtraReports.Parameters.Parameter tcCompanyParam2;
        internal DevExpress.XtraReports.Parameters.Parameter tcCompanyParam3;
        private DevExpress.XtraReports.Parameters.Parameter tcExcelDataSource;
        private DevExpress.XtraReports.Parameters.Parameter tcTransaction;
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        private DevExpress.XtraReports.UI.XRTable tbHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell colHExchange;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell colHOperation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell colHProduct;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell colHSegment;
        private DevExpress.XtraReports.UI.XRTable tbItemTytle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell colGHdDate;
        private DevExpress.XtraReports.UI.XRTableCell colGHdACode;
        private DevExpress.XtraReports.UI.XRTableCell colGHdAName;
        private DevExpress.XtraReports.UI.XRTableCell colGHdCType;
        private DevExpress.XtraReports.UI.XRTableCell colGHdVNo;
        private DevExpress.XtraReports.UI.XRTableCell colGHdDesc;
        private DevExpress.XtraReports.UI.XRTableCell colGHdDr;
        private DevExpress.XtraReports.UI.XRTableCell colGHdCr;
        private DevExpress.XtraReports.UI.XRTableCell colGHdNet;
        private DevExpress.XtraReports.UI.XRTable tbDebit;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell colDate;
        private DevExpress.XtraReports.UI.XRTableCell colAcode;
        private DevExpress.XtraReports.UI.XRTableCell colAname;
        private DevExpress.XtraReports.UI.XRTableCell colCType;
        private DevExpress.XtraReports.UI.XRTableCell colVNo;
        private DevExpress.XtraReports.UI.XRTableCell colDesc;
        private DevExpress.XtraReports.UI.XRTableCell colDrAmt;
        private DevExpress.XtraReports.UI.XRTableCell colCrAmt;
        private DevExpress.XtraReports.UI.XRTableCell colNetAmt;
        private DevExpress.XtraReports.UI.XRTable tbFirstRow;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell colOpeningDr;
        private DevExpress.XtraReports.UI.XRTableCell colOpeningCr;
        private DevExpress.XtraReports.UI.XRTableCell colOpeningNet;
        private DevExpress.XtraReports.UI.XRTable tbLastRow;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell colClosingDr;
        private DevExpress.XtraReports.UI.XRTableCell colClosingCr;
        private DevExpress.XtraReports.UI.XRTableCell colClosingNet;
        private DevExpress.XtraReports.UI.GroupHeaderBand tbGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand tbGroupFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportPeriodStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportPeriodStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle ReportPeriodStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle PeriodDesc;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle OddHighlightArea;
        #endregion
    }
}
