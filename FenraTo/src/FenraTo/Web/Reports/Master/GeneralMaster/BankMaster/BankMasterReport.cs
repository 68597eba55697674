/*
 * Builds a landscape A4 bank list report with a page header, a column caption row and one detail
 * row per bank record. The page header carries company name, title, run date and time, page number
 * and logo. The constructor reads the current user, sets run date and time visibility from that
 * user, and hooks DataSourceDemanded, so rows are loaded only when the report asks for data. That
 * handler reads the rows from an XML file named by the LocalXMLFileName parameter, after checking
 * that the path stays inside the download folder. A TopMargin BeforePrint handler can then hide
 * run date and time based on two hidden parameters.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ExtensionMethods;
using System.Dynamic;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.Master.GeneralMaster.BankMaster
{
    /// <summary>
    /// Summary description for BankMaster.
    /// </summary>
    public class BankMasterReport : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLine lnFooter;
        private Parameter p_CompanyName;
        private Parameter p_ReportTitle;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellCode;
        private XRTableCell cellBankName;
        private XRTableCell cellAddress;
        private XRTableCell cellCity;
        private XRTableCell cellPinCode;
        private XRTableCell cellPhone;
        private XRTableCell cellEmail;
        private Parameter p_HardCopyType;
        private Parameter p_PrintPageNumber;
        /// <summary>
        /// Registered under the name "LocalXMLFileName", not the field name; that is the key
        /// ReportDataSourceDemanded looks up in Parameters.
        /// </summary>
        private Parameter p_LocalXMLFileName;
        private XRControlStyle styleTitle;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle stylePageInfo;
        private XRControlStyle styleDataField;
        private XRControlStyle styleGroupCaption;
        private XRControlStyle styleGroupData;
        private XRControlStyle styleDetailCaption;
        private XRControlStyle styleDetailCaptionBackground;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private PageHeaderBand PageHeader;
        private XRPageInfo lblRunTimeValue;
        private XRLabel lblRunTime;
        private XRLabel lblPageNo;
        private XRPageInfo lblPageNoValue;
        private XRPageInfo lblRunDateValue;
        private XRLabel lblReportSubTitle;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell hdrCode;
        private XRTableCell hdrBankName;
        private XRTableCell hdrAddress;
        private XRTableCell hdrCity;
        private XRTableCell hdrPinCode;
        private XRTableCell hdrPhone;
        private XRTableCell hdrEmail;
        private XRLabel lblReportTitle;
        private XRLabel lblRunDate;
        private XRLabel lblCompanyName;
        private XRLabel lblExchange;
        private XRLabel lblExchangeValue;
        private XRPictureBox pbxLogo;
        private PageFooterBand PageFooter;
        private IContainer components = null;

        public BankMasterReport()
        {
            InitializeComponent();
            // Must run before CheckDateTimes, which reads the user's ShowRunDate and ShowRunTime
            // flags.
            CurrentUser = AppUser.GetUserObj();
            
            this.DataSourceDemanded += ReportDataSourceDemanded;
            CheckDateTimes();
        }
        public string Exchnage { get; set; }
        private void CheckDateTimes()
        {
            lblRunDate.Visible = lblRunDateValue.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = lblRunTimeValue.Visible = CurrentUser.ShowRunTime;
        }
        private void ReportDataSourceDemanded(object sender, EventArgs e)
        {
            // The logo is set only for a non-blank URL; otherwise the picture box stays empty.
            var srclnk = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(srclnk))
                pbxLogo.ImageUrl = srclnk;

            DataTable dt = new DataTable();
            // The file must supply the BankCode, BankName, Address, City, PinCode, PhoneNo and
            // Email columns that the detail cells bind to.
            dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Convert.ToString(Parameters["LocalXMLFileName"].Value)));
            dt.TableName = "RPT_Bank";
            this.DataSource = dt;
        }
        private static string ResolveDownloadFile(string baseDir, string fileName)
        {
            // The root gets a trailing separator so the prefix test cannot match a sibling folder
            // such as "dl2" against "dl".
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // baseDir and fileName are joined with no separator, so baseDir needs a trailing one.
            // For example, "C:\dl\" + "a.xml" gives "C:\dl\a.xml", which passes. "C:\dl\" +
            // "..\x.xml" resolves to "C:\x.xml", which fails and throws.
            string full = Path.GetFullPath(baseDir + fileName);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report data file must be located in the download folder.");
            return full;
        }
        private void pmrySubHdTitle_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These handlers only ever set Visible to false, so they can hide what CheckDateTimes
            // showed but never show what it hid.
            if (p_HardCopyType.Value.Equals("WithoutTitle"))
            {
                lblRunDateValue.Visible = false;
                lblRunDate.Visible = false;
            }
            if (p_PrintPageNumber.Value.Equals("WithoutTitle"))
            {
                lblRunTimeValue.Visible = false;
                lblRunTime.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cellCode = new XRTableCell();
            this.cellBankName = new XRTableCell();
            this.cellAddress = new XRTableCell();
            this.cellCity = new XRTableCell();
            this.cellPinCode = new XRTableCell();
            this.cellPhone = new XRTableCell();
            this.cellEmail = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.p_ReportTitle = new Parameter();
            this.p_CompanyName = new Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.lnFooter = new XRLine();
            this.p_HardCopyType = new Parameter();
            this.p_PrintPageNumber = new Parameter();
            this.p_LocalXMLFileName = new Parameter();
            this.styleTitle = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.stylePageInfo = new XRControlStyle();
            this.styleDataField = new XRControlStyle();
            this.styleGroupCaption = new XRControlStyle();
            this.styleGroupData = new XRControlStyle();
            this.styleDetailCaption = new XRControlStyle();
            this.styleDetailCaptionBackground = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            this.PageHeader = new PageHeaderBand();
            this.lblRunTimeValue = new XRPageInfo();
            this.lblRunTime = new XRLabel();
            this.lblPageNo = new XRLabel();
            this.lblPageNoValue = new XRPageInfo();
            this.lblRunDateValue = new XRPageInfo();
            this.lblReportSubTitle = new XRLabel();
            this.tblHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.hdrCode = new XRTableCell();
            this.hdrBankName = new XRTableCell();
            this.hdrAddress = new XRTableCell();
            this.hdrCity = new XRTableCell();
            this.hdrPinCode = new XRTableCell();
            this.hdrPhone = new XRTableCell();
            this.hdrEmail = new XRTableCell();
            this.lblReportTitle = new XRLabel();
            this.lblRunDate = new XRLabel();
            this.lblCompanyName = new XRLabel();
            this.lblExchange = new XRLabel();
            this.lblExchangeValue = new XRLabel();
            this.pbxLogo = new XRPictureBox();
            this.PageFooter = new PageFooterBand();
            ((ISupportInitialize)(this.tblDetail)).BeginInit();
            ((ISupportInitialize)(this.tblHeader)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = BorderSide.None;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DXFont("Arial", 11.25F);
            this.tblDetail.LocationFloat = new PointFloat(3.333322F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new SizeF(1059.277F, 20F);
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.cellCode,
            this.cellBankName,
            this.cellAddress,
            this.cellCity,
            this.cellPinCode,
            this.cellPhone,
            this.cellEmail});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellCode
            // 
            this.cellCode.Borders = BorderSide.Left;
            this.cellCode.CanGrow = false;
            this.cellCode.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[BankCode]")});
            this.cellCode.Font = new DXFont("Arial", 8.25F);
            this.cellCode.Name = "cellCode";
            this.cellCode.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellCode.StylePriority.UseBorderColor = false;
            this.cellCode.StylePriority.UsePadding = false;
            this.cellCode.StylePriority.UseTextAlignment = false;
            this.cellCode.TextAlignment = TextAlignment.MiddleLeft;
            this.cellCode.Weight = 0.2913979753576188D;
            this.cellCode.WordWrap = false;
            // 
            // cellBankName
            // 
            this.cellBankName.Borders = BorderSide.Left;
            this.cellBankName.CanGrow = false;
            this.cellBankName.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[BankName]")});
            this.cellBankName.Font = new DXFont("Arial", 8.25F);
            this.cellBankName.Name = "cellBankName";
            this.cellBankName.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBankName.StylePriority.UseBorderColor = false;
            this.cellBankName.StylePriority.UsePadding = false;
            this.cellBankName.StylePriority.UseTextAlignment = false;
            this.cellBankName.TextAlignment = TextAlignment.MiddleLeft;
            this.cellBankName.Weight = 0.7885328755617999D;
            this.cellBankName.WordWrap = false;
            // 
            // cellAddress
            // 
            this.cellAddress.Borders = BorderSide.Left;
            this.cellAddress.CanGrow = false;
            this.cellAddress.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Address]")});
            this.cellAddress.Font = new DXFont("Arial", 8.25F);
            this.cellAddress.Name = "cellAddress";
            this.cellAddress.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellAddress.StylePriority.UseBorderColor = false;
            this.cellAddress.StylePriority.UsePadding = false;
            this.cellAddress.StylePriority.UseTextAlignment = false;
            this.cellAddress.TextAlignment = TextAlignment.MiddleLeft;
            this.cellAddress.Weight = 1.10071494124909D;
            this.cellAddress.WordWrap = false;
            // 
            // cellCity
            // 
            this.cellCity.Borders = BorderSide.Left;
            this.cellCity.CanGrow = false;
            this.cellCity.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[City]")});
            this.cellCity.Font = new DXFont("Arial", 8.25F);
            this.cellCity.Name = "cellCity";
            this.cellCity.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellCity.StylePriority.UseBorderColor = false;
            this.cellCity.StylePriority.UsePadding = false;
            this.cellCity.StylePriority.UseTextAlignment = false;
            this.cellCity.TextAlignment = TextAlignment.MiddleLeft;
            this.cellCity.Weight = 0.5379253827498747D;
            this.cellCity.WordWrap = false;
            // 
            // cellPinCode
            // 
            this.cellPinCode.Borders = BorderSide.Left;
            this.cellPinCode.CanGrow = false;
            this.cellPinCode.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[PinCode]")});
            this.cellPinCode.Font = new DXFont("Arial", 8.25F);
            this.cellPinCode.Name = "cellPinCode";
            this.cellPinCode.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellPinCode.StylePriority.UseBorderColor = false;
            this.cellPinCode.StylePriority.UsePadding = false;
            this.cellPinCode.StylePriority.UseTextAlignment = false;
            this.cellPinCode.TextAlignment = TextAlignment.MiddleRight;
            this.cellPinCode.Weight = 0.2689627865188826D;
            this.cellPinCode.WordWrap = false;
            // 
            // cellPhone
            // 
            this.cellPhone.Borders = BorderSide.Left;
            this.cellPhone.CanGrow = false;
            this.cellPhone.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[PhoneNo]")});
            this.cellPhone.Font = new DXFont("Arial", 8.25F);
            this.cellPhone.Name = "cellPhone";
            this.cellPhone.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellPhone.StylePriority.UseBorderColor = false;
            this.cellPhone.StylePriority.UsePadding = false;
            this.cellPhone.StylePriority.UseTextAlignment = false;
            this.cellPhone.TextAlignment = TextAlignment.MiddleRight;
            this.cellPhone.Weight = 0.2689628070947043D;
            this.cellPhone.WordWrap = false;
            // 
            // cellEmail
            // 
            this.cellEmail.Borders = (BorderSide.Left | BorderSide.Right);
            this.cellEmail.CanGrow = false;
            this.cellEmail.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Email]")});
            this.cellEmail.Font = new DXFont("Arial", 8.25F);
            this.cellEmail.Name = "cellEmail";
            this.cellEmail.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellEmail.StylePriority.UseBorderColor = false;
            this.cellEmail.StylePriority.UsePadding = false;
            this.cellEmail.StylePriority.UseTextAlignment = false;
            this.cellEmail.TextAlignment = TextAlignment.MiddleLeft;
            this.cellEmail.Weight = 0.8135916284248048D;
            this.cellEmail.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new BeforePrintEventHandler(this.pmrySubHdTitle_BeforePrint);
            // 
            // p_ReportTitle
            // 
            this.p_ReportTitle.Description = "p_ReportTitle";
            this.p_ReportTitle.Name = "p_ReportTitle";
            this.p_ReportTitle.Visible = false;
            // 
            // p_CompanyName
            // 
            this.p_CompanyName.Description = "p_CompanyName";
            this.p_CompanyName.Name = "p_CompanyName";
            this.p_CompanyName.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10.24553F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // lnFooter
            // 
            this.lnFooter.LocationFloat = new PointFloat(3.333322F, 0F);
            this.lnFooter.Name = "lnFooter";
            this.lnFooter.SizeF = new SizeF(1059.28F, 2F);
            // 
            // p_HardCopyType
            // 
            this.p_HardCopyType.Name = "p_HardCopyType";
            this.p_HardCopyType.Visible = false;
            // 
            // p_PrintPageNumber
            // 
            this.p_PrintPageNumber.Name = "p_PrintPageNumber";
            this.p_PrintPageNumber.Visible = false;
            // 
            // p_LocalXMLFileName
            // 
            this.p_LocalXMLFileName.Name = "LocalXMLFileName";
            this.p_LocalXMLFileName.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = Color.Black;
            this.styleTitle.Name = "Title";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = Color.White;
            this.styleFieldCaption.ForeColor = Color.Black;
            this.styleFieldCaption.Name = "FieldCaption";
            // 
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = Color.White;
            this.stylePageInfo.ForeColor = Color.Black;
            this.stylePageInfo.Name = "PageInfo";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = Color.White;
            this.styleDataField.ForeColor = Color.Black;
            this.styleDataField.Name = "DataField";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = Color.White;
            this.styleGroupCaption.ForeColor = Color.Black;
            this.styleGroupCaption.Name = "GroupCaption";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = Color.White;
            this.styleGroupData.ForeColor = Color.Black;
            this.styleGroupData.Name = "GroupData";
            // 
            // styleDetailCaption
            // 
            this.styleDetailCaption.BackColor = Color.White;
            this.styleDetailCaption.ForeColor = Color.Black;
            this.styleDetailCaption.Name = "DetailCaption";
            // 
            // styleDetailCaptionBackground
            // 
            this.styleDetailCaptionBackground.BackColor = Color.White;
            this.styleDetailCaptionBackground.ForeColor = Color.White;
            this.styleDetailCaptionBackground.Name = "DetailCaptionBackground";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = Color.White;
            this.styleEven.ForeColor = Color.Black;
            this.styleEven.Name = "EvenStyle";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = Color.White;
            this.styleOdd.ForeColor = Color.Black;
            this.styleOdd.Name = "OddStyle";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblRunTimeValue,
            this.lblRunTime,
            this.lblPageNo,
            this.lblPageNoValue,
            this.lblRunDateValue,
            this.lblReportSubTitle,
            this.tblHeader,
            this.lblReportTitle,
            this.lblRunDate,
            this.lblCompanyName,
            this.lblExchange,
            this.lblExchangeValue,
            this.pbxLogo});
            this.PageHeader.HeightF = 118.4792F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblRunTimeValue
            // 
            this.lblRunTimeValue.Font = new DXFont("Arial", 8.25F);
            this.lblRunTimeValue.LocationFloat = new PointFloat(419.375F, 0F);
            this.lblRunTimeValue.Name = "lblRunTimeValue";
            this.lblRunTimeValue.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunTimeValue.PageInfo = PageInfo.DateTime;
            this.lblRunTimeValue.SizeF = new SizeF(86.51642F, 14.875F);
            this.lblRunTimeValue.StylePriority.UseFont = false;
            this.lblRunTimeValue.StylePriority.UsePadding = false;
            this.lblRunTimeValue.StylePriority.UseTextAlignment = false;
            this.lblRunTimeValue.TextAlignment = TextAlignment.MiddleLeft;
            this.lblRunTimeValue.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblRunTime
            // 
            this.lblRunTime.Font = new DXFont("Arial", 8.25F);
            this.lblRunTime.LocationFloat = new PointFloat(344.3751F, 0F);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunTime.SizeF = new SizeF(75F, 13.88F);
            this.lblRunTime.StylePriority.UseFont = false;
            this.lblRunTime.StylePriority.UsePadding = false;
            this.lblRunTime.StylePriority.UseTextAlignment = false;
            this.lblRunTime.Text = "Run Time :";
            this.lblRunTime.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Font = new DXFont("Arial", 8.25F);
            this.lblPageNo.LocationFloat = new PointFloat(948.0131F, 0F);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPageNo.SizeF = new SizeF(62.125F, 16.25499F);
            this.lblPageNo.StylePriority.UseFont = false;
            this.lblPageNo.StylePriority.UsePadding = false;
            this.lblPageNo.StylePriority.UseTextAlignment = false;
            this.lblPageNo.Text = "Page No :";
            this.lblPageNo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblPageNoValue
            // 
            this.lblPageNoValue.Font = new DXFont("Arial", 8.25F);
            this.lblPageNoValue.LocationFloat = new PointFloat(1010.138F, 0F);
            this.lblPageNoValue.Name = "lblPageNoValue";
            this.lblPageNoValue.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPageNoValue.SizeF = new SizeF(52.47241F, 16.25F);
            this.lblPageNoValue.StylePriority.UseFont = false;
            this.lblPageNoValue.StylePriority.UsePadding = false;
            this.lblPageNoValue.StylePriority.UseTextAlignment = false;
            this.lblPageNoValue.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRunDateValue
            // 
            this.lblRunDateValue.Font = new DXFont("Arial", 8.25F);
            this.lblRunDateValue.LocationFloat = new PointFloat(78.33334F, 0F);
            this.lblRunDateValue.Name = "lblRunDateValue";
            this.lblRunDateValue.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunDateValue.PageInfo = PageInfo.DateTime;
            this.lblRunDateValue.SizeF = new SizeF(107.29F, 14.88F);
            this.lblRunDateValue.StylePriority.UseFont = false;
            this.lblRunDateValue.StylePriority.UsePadding = false;
            this.lblRunDateValue.StylePriority.UseTextAlignment = false;
            this.lblRunDateValue.TextAlignment = TextAlignment.MiddleLeft;
            this.lblRunDateValue.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblReportSubTitle
            // 
            this.lblReportSubTitle.CanGrow = false;
            this.lblReportSubTitle.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?p_ReportTitle")});
            this.lblReportSubTitle.Font = new DXFont("Arial", 9.75F, DXFontStyle.Bold);
            this.lblReportSubTitle.ForeColor = Color.Black;
            this.lblReportSubTitle.LocationFloat = new PointFloat(210.567F, 55.12497F);
            this.lblReportSubTitle.Name = "lblReportSubTitle";
            this.lblReportSubTitle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblReportSubTitle.SizeF = new SizeF(218.808F, 20F);
            this.lblReportSubTitle.StyleName = "PageInfo";
            this.lblReportSubTitle.StylePriority.UseFont = false;
            this.lblReportSubTitle.StylePriority.UsePadding = false;
            this.lblReportSubTitle.StylePriority.UseTextAlignment = false;
            this.lblReportSubTitle.Text = "Report Title";
            this.lblReportSubTitle.TextAlignment = TextAlignment.MiddleLeft;
            this.lblReportSubTitle.WordWrap = false;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = Color.Transparent;
            this.tblHeader.BorderColor = Color.Black;
            this.tblHeader.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.tblHeader.Font = new DXFont("Arial", 11.25F);
            this.tblHeader.LocationFloat = new PointFloat(3.333322F, 78.47918F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new SizeF(1059.277F, 40F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UsePadding = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.BackColor = Color.DarkOrange;
            this.rowHeader.Cells.AddRange(new XRTableCell[] {
            this.hdrCode,
            this.hdrBankName,
            this.hdrAddress,
            this.hdrCity,
            this.hdrPinCode,
            this.hdrPhone,
            this.hdrEmail});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.StylePriority.UseBackColor = false;
            this.rowHeader.StylePriority.UseBorderColor = false;
            this.rowHeader.Weight = 0.8076924593773399D;
            // 
            // hdrCode
            // 
            this.hdrCode.BackColor = Color.Transparent;
            this.hdrCode.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrCode.Font = new DXFont("Arial", 11.25F);
            this.hdrCode.ForeColor = Color.White;
            this.hdrCode.Name = "hdrCode";
            this.hdrCode.StyleName = "DetailCaption";
            this.hdrCode.StylePriority.UseBorderColor = false;
            this.hdrCode.StylePriority.UsePadding = false;
            this.hdrCode.StylePriority.UseTextAlignment = false;
            this.hdrCode.Text = "Code";
            this.hdrCode.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCode.Weight = 0.23070784996356347D;
            // 
            // hdrBankName
            // 
            this.hdrBankName.BackColor = Color.Transparent;
            this.hdrBankName.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrBankName.ForeColor = Color.White;
            this.hdrBankName.Name = "hdrBankName";
            this.hdrBankName.StyleName = "DetailCaption";
            this.hdrBankName.StylePriority.UseBorderColor = false;
            this.hdrBankName.StylePriority.UsePadding = false;
            this.hdrBankName.StylePriority.UseTextAlignment = false;
            this.hdrBankName.Text = "Bank Name";
            this.hdrBankName.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrBankName.Weight = 0.6243031735722718D;
            // 
            // hdrAddress
            // 
            this.hdrAddress.BackColor = Color.Transparent;
            this.hdrAddress.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrAddress.ForeColor = Color.White;
            this.hdrAddress.Name = "hdrAddress";
            this.hdrAddress.StyleName = "DetailCaption";
            this.hdrAddress.StylePriority.UseBorderColor = false;
            this.hdrAddress.StylePriority.UsePadding = false;
            this.hdrAddress.StylePriority.UseTextAlignment = false;
            this.hdrAddress.Text = "Address";
            this.hdrAddress.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrAddress.Weight = 0.871466700481677D;
            // 
            // hdrCity
            // 
            this.hdrCity.BackColor = Color.Transparent;
            this.hdrCity.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrCity.ForeColor = Color.White;
            this.hdrCity.Name = "hdrCity";
            this.hdrCity.StyleName = "DetailCaption";
            this.hdrCity.StylePriority.UseBorderColor = false;
            this.hdrCity.StylePriority.UsePadding = false;
            this.hdrCity.StylePriority.UseTextAlignment = false;
            this.hdrCity.Text = "City";
            this.hdrCity.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCity.Weight = 0.42589061934773337D;
            // 
            // hdrPinCode
            // 
            this.hdrPinCode.BackColor = Color.Transparent;
            this.hdrPinCode.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrPinCode.ForeColor = Color.White;
            this.hdrPinCode.Name = "hdrPinCode";
            this.hdrPinCode.StyleName = "DetailCaption";
            this.hdrPinCode.StylePriority.UseBorderColor = false;
            this.hdrPinCode.StylePriority.UsePadding = false;
            this.hdrPinCode.StylePriority.UseTextAlignment = false;
            this.hdrPinCode.Text = "Pin Code";
            this.hdrPinCode.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrPinCode.Weight = 0.2129453138231347D;
            // 
            // hdrPhone
            // 
            this.hdrPhone.BackColor = Color.Transparent;
            this.hdrPhone.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top)
            | BorderSide.Bottom)));
            this.hdrPhone.ForeColor = Color.White;
            this.hdrPhone.Name = "hdrPhone";
            this.hdrPhone.StyleName = "DetailCaption";
            this.hdrPhone.StylePriority.UseBorderColor = false;
            this.hdrPhone.StylePriority.UsePadding = false;
            this.hdrPhone.StylePriority.UseTextAlignment = false;
            this.hdrPhone.Text = "Phone No";
            this.hdrPhone.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrPhone.Weight = 0.2129453186924171D;
            // 
            // hdrEmail
            // 
            this.hdrEmail.BackColor = Color.Transparent;
            this.hdrEmail.Borders = BorderSide.All;
            this.hdrEmail.ForeColor = Color.White;
            this.hdrEmail.Name = "hdrEmail";
            this.hdrEmail.StyleName = "DetailCaption";
            this.hdrEmail.StylePriority.UseBorderColor = false;
            this.hdrEmail.StylePriority.UsePadding = false;
            this.hdrEmail.StylePriority.UseTextAlignment = false;
            this.hdrEmail.Text = "Email";
            this.hdrEmail.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrEmail.Visible = true;
            this.hdrEmail.Weight = 0.6441430964922555D;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new DXFont("Arial", 9.75F, DXFontStyle.Bold);
            this.lblReportTitle.LocationFloat = new PointFloat(3.333322F, 55.12497F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(207.23F, 20F);
            this.lblReportTitle.StyleName = "FieldCaption";
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UsePadding = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "Bank Master Report :";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRunDate
            // 
            this.lblRunDate.Borders = BorderSide.None;
            this.lblRunDate.Font = new DXFont("Arial", 8.25F);
            this.lblRunDate.LocationFloat = new PointFloat(3.333322F, 0F);
            this.lblRunDate.Name = "lblRunDate";
            this.lblRunDate.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunDate.SizeF = new SizeF(75.00001F, 14.88F);
            this.lblRunDate.StylePriority.UseBorders = false;
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.StylePriority.UsePadding = false;
            this.lblRunDate.StylePriority.UseTextAlignment = false;
            this.lblRunDate.Text = "Run Date :";
            this.lblRunDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = Color.Black;
            this.lblCompanyName.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?p_CompanyName")});
            this.lblCompanyName.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            this.lblCompanyName.ForeColor = Color.MediumOrchid;
            this.lblCompanyName.LocationFloat = new PointFloat(3.333322F, 30.12497F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new SizeF(567.53F, 25F);
            this.lblCompanyName.StyleName = "Title";
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UsePadding = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblExchange
            // 
            this.lblExchange.Font = new DXFont("Arial", 8.25F);
            this.lblExchange.LocationFloat = new PointFloat(637.4543F, 0.9999956F);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblExchange.SizeF = new SizeF(85.41656F, 15.25499F);
            this.lblExchange.StylePriority.UseFont = false;
            this.lblExchange.StylePriority.UsePadding = false;
            this.lblExchange.StylePriority.UseTextAlignment = false;
            this.lblExchange.Text = "Exchange :";
            this.lblExchange.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblExchangeValue
            // 
            this.lblExchangeValue.Font = new DXFont("Arial", 8.25F);
            this.lblExchangeValue.LocationFloat = new PointFloat(722.871F, 0.9999956F);
            this.lblExchangeValue.Name = "lblExchangeValue";
            this.lblExchangeValue.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblExchangeValue.SizeF = new SizeF(41.66669F, 15.25497F);
            this.lblExchangeValue.StylePriority.UseFont = false;
            this.lblExchangeValue.StylePriority.UsePadding = false;
            this.lblExchangeValue.StylePriority.UseTextAlignment = false;
            this.lblExchangeValue.Text = "All";
            this.lblExchangeValue.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pbxLogo
            // 
            this.pbxLogo.LocationFloat = new PointFloat(907.6107F, 22.22666F);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.SizeF = new SizeF(155F, 55F);
            this.pbxLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.lnFooter});
            this.PageFooter.HeightF = 2F;
            this.PageFooter.Name = "PageFooter";
            // 
            // BankMasterReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new DXMargins(10, 10, 10, 10);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.p_CompanyName,
            this.p_ReportTitle,
            this.p_HardCopyType,
            this.p_PrintPageNumber,
            this.p_LocalXMLFileName});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.styleTitle,
            this.styleFieldCaption,
            this.stylePageInfo,
            this.styleDataField,
            this.styleGroupCaption,
            this.styleGroupData,
            this.styleDetailCaption,
            this.styleDetailCaptionBackground,
            this.styleEven,
            this.styleOdd});
            this.Version = "23.1";
            ((ISupportInitialize)(this.tblDetail)).EndInit();
            ((ISupportInitialize)(this.tblHeader)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
