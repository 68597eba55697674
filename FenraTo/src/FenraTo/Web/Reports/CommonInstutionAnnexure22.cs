/*
 * Builds a banded DevExpress report over a DataTable, with rows grouped and sorted by sequence
 * number and then by employer number. The table comes either from the constructor or, the first
 * time the report demands data, from an XML file named by the hidden FileName parameter. When data
 * is demanded, the header also gets the current user's company name and firm logo. The user's run
 * date and time settings decide whether the page-header date and time labels show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// GroupHeader2 is the outermost group and repeats the company name, title and logo on every
    /// page. GroupHeader0 and GroupHeader1 both group on SequenceNo and then No. GroupFooter1 draws
    /// a rule and breaks the page after each group except the last.
    /// </summary>
    public class CommonInstutionAnnexure22 : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Replaced in both constructors before pgPageInfo reads it, and read again in
        /// OnDataSourceDemanded for the company name and firm number.
        /// </summary>
        Model.modUser CurrentUser = new Model.modUser();
        string SignedInUser = string.Empty;
        /// <summary>
        /// Once non-null, the FileName parameter is ignored, so a table passed to the constructor
        /// always takes precedence over the XML file.
        /// </summary>
        System.Data.DataTable tblAnnexure22 = null;
        System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand DetailBand;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel lblUser;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        /// <summary>
        /// Registered under the name "FileName" and hidden from the parameter panel; only its
        /// file-name part is used when loading.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter XmlFileName;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle SubTitle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader0;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTaxYearCaption;
        private DevExpress.XtraReports.UI.XRLabel lblEePolicyCaption;
        private DevExpress.XtraReports.UI.XRLabel lblProvinceCaption;
        private DevExpress.XtraReports.UI.XRLabel lblNaicsCodeCaption;
        private DevExpress.XtraReports.UI.XRLabel lblInstitutionNameCaption;
        private DevExpress.XtraReports.UI.XRLabel lblcomm;
        private DevExpress.XtraReports.UI.XRLabel lblInstitutionHeader4;
        internal DevExpress.XtraReports.UI.XRLabel lblSequenceNo;
        internal DevExpress.XtraReports.UI.XRLabel lblEmployerName;
        internal DevExpress.XtraReports.UI.XRLabel lblCRACaption;
        internal DevExpress.XtraReports.UI.XRLabel lblEmployerCaption;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell field_No;
        private DevExpress.XtraReports.UI.XRTableCell field_CompName;
        private DevExpress.XtraReports.UI.XRTableCell field_CRA;
        private DevExpress.XtraReports.UI.XRTableCell field_Code_PR;
        private DevExpress.XtraReports.UI.XRTableCell field_Address;
        private DevExpress.XtraReports.UI.XRTableCell field_City;
        private DevExpress.XtraReports.UI.XRTableCell field_NAICS;
        private DevExpress.XtraReports.UI.XRTableCell field_TaxYear;
        private DevExpress.XtraReports.UI.XRTableCell field_EmployeessinceLastTaxYear;
        private DevExpress.XtraReports.UI.XRTableCell field_EmployeesBeforeLastTaxYear;
        private DevExpress.XtraReports.UI.XRTableCell field_ContribAmount;
        private DevExpress.XtraReports.UI.XRLabel lblManYearCaption;
        private DevExpress.XtraReports.UI.XRLabel lblVariationEeCountCaption;
        private DevExpress.XtraReports.UI.XRLabel lblVariationEeCountReasonCaption;
        private DevExpress.XtraReports.UI.XRLabel lblPolicyNumberHeaderCaption;
        internal DevExpress.XtraReports.UI.XRLabel lblEmployerNo;
        internal DevExpress.XtraReports.UI.XRLabel lblEmployerNoCaption;

        /// <summary>
        /// Pulls the user from AppUser and expects the data to arrive through the FileName
        /// parameter.
        /// </summary>
        public CommonInstutionAnnexure22()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // Turning off the parameter prompt lets the report build straight away, using whatever
            // value FileName was given.
            RequestParameters = false;
            pgPageInfo();
            DataSourceDemanded += OnDataSourceDemanded;
        }

        /// <summary>
        /// Takes a ready table, so the XML branch in OnDataSourceDemanded is skipped.
        /// </summary>
        public CommonInstutionAnnexure22(Model.modUser CurrentUser, System.Data.DataTable tblData)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            this.tblAnnexure22 = tblData;
            DataSourceDemanded += OnDataSourceDemanded;
            pgPageInfo();
        }
        /// <summary>
        /// Must run after InitializeComponent creates the labels and after CurrentUser is set; both
        /// constructors keep this order.
        /// </summary>
        private void pgPageInfo()
        {
            xrLabel16.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            xrLabel18.Visible = xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report needs its data, so the header text, logo and data source are all
        /// settled before any band renders.
        /// </summary>
        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            lblCompanyName.Text = CurrentUser.CompanyName;
            string sClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank URL leaves the picture box empty instead of assigning an unusable image
            // address.
            if (!string.IsNullOrWhiteSpace(sClientLogoUrl))
                xrPictureBox1.ImageUrl = sClientLogoUrl;
            // Loads only when no table exists and the parameter converts to a non-empty string, so
            // later demands reuse the loaded table.
            if (tblAnnexure22 == null && !string.IsNullOrEmpty(Convert.ToString(XmlFileName.Value)))
            {
                tblAnnexure22 = new System.Data.DataTable();
                // GetFileName drops any directory part, so "x/y/data.xml" becomes "data.xml" under
                // the download folder. The two parts are joined by plain concatenation, so the
                // folder path must end with a separator.
                tblAnnexure22.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(XmlFileName.Value)));
            }
            // Assigned even if both sources were empty, in which case the data source is null.
            DataSource = tblAnnexure22;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null and disposal is explicit, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.field_No = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_CompName = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_CRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_Code_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_Address = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_City = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_NAICS = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_TaxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_EmployeessinceLastTaxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_EmployeesBeforeLastTaxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.field_ContribAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUser = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader0 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblEmployerNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmployerNoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSequenceNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmployerName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCRACaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmployerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.XmlFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SubTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblEePolicyCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInstitutionNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVariationEeCountCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVariationEeCountReasonCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxYearCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblManYearCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNaicsCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcomm = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProvinceCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPolicyNumberHeaderCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInstitutionHeader4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailBand
            // 
            this.DetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DetailBand.HeightF = 20.00001F;
            this.DetailBand.KeepTogether = true;
            this.DetailBand.Name = "DetailBand";
            this.DetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.999995F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(804.2501F, 20.00001F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.field_No,
            this.field_CompName,
            this.field_CRA,
            this.field_Code_PR,
            this.field_Address,
            this.field_City,
            this.field_NAICS,
            this.field_TaxYear,
            this.field_EmployeessinceLastTaxYear,
            this.field_EmployeesBeforeLastTaxYear,
            this.field_ContribAmount});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // field_No
            // 
            this.field_No.BorderColor = System.Drawing.Color.Black;
            this.field_No.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_No.CanGrow = false;
            this.field_No.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerAddressInformation.No")});
            this.field_No.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_No.ForeColor = System.Drawing.Color.Black;
            this.field_No.Name = "field_No";
            this.field_No.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.field_No.StylePriority.UseBorderColor = false;
            this.field_No.StylePriority.UseBorders = false;
            this.field_No.StylePriority.UseFont = false;
            this.field_No.StylePriority.UsePadding = false;
            this.field_No.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.field_No.Weight = 0.38816718939691386D;
            this.field_No.WordWrap = false;
            // 
            // field_CompName
            // 
            this.field_CompName.BorderColor = System.Drawing.Color.Black;
            this.field_CompName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_CompName.CanGrow = false;
            this.field_CompName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerName.CompName")});
            this.field_CompName.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_CompName.ForeColor = System.Drawing.Color.Black;
            this.field_CompName.Name = "field_CompName";
            this.field_CompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.field_CompName.StylePriority.UseBorderColor = false;
            this.field_CompName.StylePriority.UseBorders = false;
            this.field_CompName.StylePriority.UseFont = false;
            this.field_CompName.StylePriority.UsePadding = false;
            this.field_CompName.StylePriority.UseTextAlignment = false;
            this.field_CompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.field_CompName.Weight = 0.7213690818018649D;
            this.field_CompName.WordWrap = false;
            // 
            // field_CRA
            // 
            this.field_CRA.BorderColor = System.Drawing.Color.Black;
            this.field_CRA.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_CRA.CanGrow = false;
            this.field_CRA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.FedProvWithholdingAccount.FederalBusinessNbr")});
            this.field_CRA.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_CRA.ForeColor = System.Drawing.Color.Black;
            this.field_CRA.Name = "field_CRA";
            this.field_CRA.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.field_CRA.StylePriority.UseBorderColor = false;
            this.field_CRA.StylePriority.UseBorders = false;
            this.field_CRA.StylePriority.UseFont = false;
            this.field_CRA.StylePriority.UsePadding = false;
            this.field_CRA.StylePriority.UseTextAlignment = false;
            this.field_CRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.field_CRA.Weight = 0.5395122361486726D;
            this.field_CRA.WordWrap = false;
            // 
            // field_Code_PR
            // 
            this.field_Code_PR.BorderColor = System.Drawing.Color.Black;
            this.field_Code_PR.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_Code_PR.CanGrow = false;
            this.field_Code_PR.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerAddressInformation.Province")});
            this.field_Code_PR.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_Code_PR.ForeColor = System.Drawing.Color.Black;
            this.field_Code_PR.Name = "field_Code_PR";
            this.field_Code_PR.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.field_Code_PR.StylePriority.UseBorderColor = false;
            this.field_Code_PR.StylePriority.UseBorders = false;
            this.field_Code_PR.StylePriority.UseFont = false;
            this.field_Code_PR.StylePriority.UsePadding = false;
            this.field_Code_PR.StylePriority.UseTextAlignment = false;
            this.field_Code_PR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.field_Code_PR.Weight = 1.3309926710020452D;
            this.field_Code_PR.WordWrap = false;
            // 
            // field_Address
            // 
            this.field_Address.BorderColor = System.Drawing.Color.Black;
            this.field_Address.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_Address.CanGrow = false;
            this.field_Address.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerAddressInformation.Address")});
            this.field_Address.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_Address.ForeColor = System.Drawing.Color.Black;
            this.field_Address.Name = "field_Address";
            this.field_Address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.field_Address.StylePriority.UseBorderColor = false;
            this.field_Address.StylePriority.UseBorders = false;
            this.field_Address.StylePriority.UseFont = false;
            this.field_Address.StylePriority.UsePadding = false;
            this.field_Address.StylePriority.UseTextAlignment = false;
            this.field_Address.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.field_Address.Weight = 0.9780067780800508D;
            this.field_Address.WordWrap = false;
            // 
            // field_City
            // 
            this.field_City.BorderColor = System.Drawing.Color.Black;
            this.field_City.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_City.CanGrow = false;
            this.field_City.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerAddressInformation.City")});
            this.field_City.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_City.ForeColor = System.Drawing.Color.Black;
            this.field_City.Name = "field_City";
            this.field_City.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.field_City.StylePriority.UseBorderColor = false;
            this.field_City.StylePriority.UseBorders = false;
            this.field_City.StylePriority.UseFont = false;
            this.field_City.StylePriority.UsePadding = false;
            this.field_City.StylePriority.UseTextAlignment = false;
            this.field_City.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.field_City.Weight = 0.6019498392426964D;
            this.field_City.WordWrap = false;
            // 
            // field_NAICS
            // 
            this.field_NAICS.BorderColor = System.Drawing.Color.Black;
            this.field_NAICS.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_NAICS.CanGrow = false;
            this.field_NAICS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.NOCSAICSRegroup.NAICS")});
            this.field_NAICS.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_NAICS.Name = "field_NAICS";
            this.field_NAICS.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.field_NAICS.StylePriority.UseBorderColor = false;
            this.field_NAICS.StylePriority.UseBorders = false;
            this.field_NAICS.StylePriority.UseFont = false;
            this.field_NAICS.StylePriority.UsePadding = false;
            this.field_NAICS.StylePriority.UseTextAlignment = false;
            this.field_NAICS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.field_NAICS.Weight = 0.7746588504110453D;
            this.field_NAICS.WordWrap = false;
            // 
            // field_TaxYear
            // 
            this.field_TaxYear.BorderColor = System.Drawing.Color.Black;
            this.field_TaxYear.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_TaxYear.CanGrow = false;
            this.field_TaxYear.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.TaxYear")});
            this.field_TaxYear.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_TaxYear.ForeColor = System.Drawing.Color.Black;
            this.field_TaxYear.Name = "field_TaxYear";
            this.field_TaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.field_TaxYear.StylePriority.UseBorderColor = false;
            this.field_TaxYear.StylePriority.UseBorders = false;
            this.field_TaxYear.StylePriority.UseFont = false;
            this.field_TaxYear.StylePriority.UsePadding = false;
            this.field_TaxYear.StylePriority.UseTextAlignment = false;
            this.field_TaxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.field_TaxYear.Weight = 0.5948304269805449D;
            this.field_TaxYear.WordWrap = false;
            // 
            // field_EmployeessinceLastTaxYear
            // 
            this.field_EmployeessinceLastTaxYear.BorderColor = System.Drawing.Color.Black;
            this.field_EmployeessinceLastTaxYear.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_EmployeessinceLastTaxYear.CanGrow = false;
            this.field_EmployeessinceLastTaxYear.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmpTotals.By140")});
            this.field_EmployeessinceLastTaxYear.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_EmployeessinceLastTaxYear.Name = "field_EmployeessinceLastTaxYear";
            this.field_EmployeessinceLastTaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.field_EmployeessinceLastTaxYear.StylePriority.UseBorderColor = false;
            this.field_EmployeessinceLastTaxYear.StylePriority.UseBorders = false;
            this.field_EmployeessinceLastTaxYear.StylePriority.UseFont = false;
            this.field_EmployeessinceLastTaxYear.StylePriority.UsePadding = false;
            this.field_EmployeessinceLastTaxYear.StylePriority.UseTextAlignment = false;
            this.field_EmployeessinceLastTaxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.field_EmployeessinceLastTaxYear.Weight = 0.3001041041611344D;
            this.field_EmployeessinceLastTaxYear.WordWrap = false;
            // 
            // field_EmployeesBeforeLastTaxYear
            // 
            this.field_EmployeesBeforeLastTaxYear.BorderColor = System.Drawing.Color.Black;
            this.field_EmployeesBeforeLastTaxYear.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.field_EmployeesBeforeLastTaxYear.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmpTotals.By130")});
            this.field_EmployeesBeforeLastTaxYear.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_EmployeesBeforeLastTaxYear.Name = "field_EmployeesBeforeLastTaxYear";
            this.field_EmployeesBeforeLastTaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.field_EmployeesBeforeLastTaxYear.StylePriority.UseBorderColor = false;
            this.field_EmployeesBeforeLastTaxYear.StylePriority.UseBorders = false;
            this.field_EmployeesBeforeLastTaxYear.StylePriority.UseFont = false;
            this.field_EmployeesBeforeLastTaxYear.StylePriority.UsePadding = false;
            this.field_EmployeesBeforeLastTaxYear.StylePriority.UseTextAlignment = false;
            this.field_EmployeesBeforeLastTaxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.field_EmployeesBeforeLastTaxYear.TextFormatString = "{0:n0}";
            this.field_EmployeesBeforeLastTaxYear.Weight = 0.6866613162211413D;
            // 
            // field_ContribAmount
            // 
            this.field_ContribAmount.BorderColor = System.Drawing.Color.Black;
            this.field_ContribAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.field_ContribAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Totals.ToatalGlobalHealthCareReportForICAmountsDue.ToatalGlobalHealthCareReportFor" +
                    "IC")});
            this.field_ContribAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.field_ContribAmount.Name = "field_ContribAmount";
            this.field_ContribAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.field_ContribAmount.StylePriority.UseBorderColor = false;
            this.field_ContribAmount.StylePriority.UseBorders = false;
            this.field_ContribAmount.StylePriority.UseFont = false;
            this.field_ContribAmount.StylePriority.UsePadding = false;
            this.field_ContribAmount.StylePriority.UseTextAlignment = false;
            this.field_ContribAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.field_ContribAmount.TextFormatString = "{0:n2}";
            this.field_ContribAmount.Weight = 0.8714910544970915D;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 0F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 8.333333F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeaderBand1
            // 
            this.PageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo4,
            this.xrLabel14,
            this.xrPageInfo2,
            this.xrLabel18,
            this.xrPageInfo1,
            this.xrLabel16,
            this.lblUser});
            this.PageHeaderBand1.HeightF = 33.25F;
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(753.4584F, 7.000001F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(50.54156F, 20F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseTextAlignment = false;
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(691.3333F, 7.000001F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(61.20837F, 20F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "SEITE:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(426.9167F, 7.000001F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(54.16666F, 20F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(349.8333F, 7.000001F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(77.08336F, 20F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Erstellt am:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(86.1666F, 7.000001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(67.70833F, 20F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.TextFormatString = "{0:hh:mm:ss tt}";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 7.000001F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(77.08334F, 20F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Gedruckt am:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUser
            // 
            this.lblUser.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblUser.LocationFloat = new DevExpress.Utils.PointFloat(201.1666F, 7.000001F);
            this.lblUser.Name = "lblUser";
            this.lblUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUser.SizeF = new System.Drawing.SizeF(82.08328F, 20F);
            this.lblUser.StylePriority.UseFont = false;
            this.lblUser.StylePriority.UseTextAlignment = false;
            this.lblUser.Text = "Von:";
            this.lblUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader0
            // 
            this.GroupHeader0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEmployerNo,
            this.lblEmployerNoCaption,
            this.lblSequenceNo,
            this.lblEmployerName,
            this.lblCRACaption,
            this.lblEmployerCaption});
            this.GroupHeader0.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("EmployerInformation.SequenceNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("EmployerInformation.EmployerAddressInformation.No", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader0.HeightF = 25.20828F;
            this.GroupHeader0.Level = 1;
            this.GroupHeader0.Name = "GroupHeader0";
            this.GroupHeader0.RepeatEveryPage = true;
            // 
            // lblEmployerNo
            // 
            this.lblEmployerNo.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployerNo.CanGrow = false;
            this.lblEmployerNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.EmployerAddressInformation.No")});
            this.lblEmployerNo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmployerNo.ForeColor = System.Drawing.Color.Black;
            this.lblEmployerNo.LocationFloat = new DevExpress.Utils.PointFloat(722.2501F, 2.916686F);
            this.lblEmployerNo.Name = "lblEmployerNo";
            this.lblEmployerNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblEmployerNo.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.lblEmployerNo.StylePriority.UseFont = false;
            this.lblEmployerNo.StylePriority.UsePadding = false;
            this.lblEmployerNo.StylePriority.UseTextAlignment = false;
            this.lblEmployerNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmployerNo.WordWrap = false;
            // 
            // lblEmployerNoCaption
            // 
            this.lblEmployerNoCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployerNoCaption.CanGrow = false;
            this.lblEmployerNoCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmployerNoCaption.ForeColor = System.Drawing.Color.Black;
            this.lblEmployerNoCaption.LocationFloat = new DevExpress.Utils.PointFloat(669.4558F, 2.916686F);
            this.lblEmployerNoCaption.Name = "lblEmployerNoCaption";
            this.lblEmployerNoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.lblEmployerNoCaption.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.lblEmployerNoCaption.StylePriority.UseFont = false;
            this.lblEmployerNoCaption.StylePriority.UsePadding = false;
            this.lblEmployerNoCaption.StylePriority.UseTextAlignment = false;
            this.lblEmployerNoCaption.Text = "";
            this.lblEmployerNoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmployerNoCaption.WordWrap = false;
            // 
            // lblSequenceNo
            // 
            this.lblSequenceNo.BackColor = System.Drawing.Color.Transparent;
            this.lblSequenceNo.CanGrow = false;
            this.lblSequenceNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmployerInformation.SequenceNo")});
            this.lblSequenceNo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSequenceNo.ForeColor = System.Drawing.Color.Black;
            this.lblSequenceNo.LocationFloat = new DevExpress.Utils.PointFloat(560.6667F, 2.916672F);
            this.lblSequenceNo.Name = "lblSequenceNo";
            this.lblSequenceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblSequenceNo.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.lblSequenceNo.StylePriority.UseFont = false;
            this.lblSequenceNo.StylePriority.UsePadding = false;
            this.lblSequenceNo.StylePriority.UseTextAlignment = false;
            this.lblSequenceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSequenceNo.WordWrap = false;
            // 
            // lblEmployerName
            // 
            this.lblEmployerName.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployerName.CanGrow = false;
            this.lblEmployerName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.lblEmployerName.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmployerName.ForeColor = System.Drawing.Color.Black;
            this.lblEmployerName.LocationFloat = new DevExpress.Utils.PointFloat(86.12503F, 2.916672F);
            this.lblEmployerName.Name = "lblEmployerName";
            this.lblEmployerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblEmployerName.SizeF = new System.Drawing.SizeF(380F, 18F);
            this.lblEmployerName.StylePriority.UseFont = false;
            this.lblEmployerName.StylePriority.UsePadding = false;
            this.lblEmployerName.StylePriority.UseTextAlignment = false;
            this.lblEmployerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmployerName.WordWrap = false;
            // 
            // lblCRACaption
            // 
            this.lblCRACaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCRACaption.CanGrow = false;
            this.lblCRACaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCRACaption.ForeColor = System.Drawing.Color.Black;
            this.lblCRACaption.LocationFloat = new DevExpress.Utils.PointFloat(492.58F, 2.916672F);
            this.lblCRACaption.Name = "lblCRACaption";
            this.lblCRACaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCRACaption.SizeF = new System.Drawing.SizeF(65F, 18F);
            this.lblCRACaption.StylePriority.UseFont = false;
            this.lblCRACaption.StylePriority.UsePadding = false;
            this.lblCRACaption.StylePriority.UseTextAlignment = false;
            this.lblCRACaption.Text = "CRA #";
            this.lblCRACaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCRACaption.WordWrap = false;
            // 
            // lblEmployerCaption
            // 
            this.lblEmployerCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployerCaption.CanGrow = false;
            this.lblEmployerCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmployerCaption.ForeColor = System.Drawing.Color.Black;
            this.lblEmployerCaption.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 2.916672F);
            this.lblEmployerCaption.Name = "lblEmployerCaption";
            this.lblEmployerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblEmployerCaption.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.lblEmployerCaption.StylePriority.UseFont = false;
            this.lblEmployerCaption.StylePriority.UsePadding = false;
            this.lblEmployerCaption.StylePriority.UseTextAlignment = false;
            this.lblEmployerCaption.Text = "";
            this.lblEmployerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmployerCaption.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompanyName,
            this.lblReportHeader,
            this.xrPictureBox1});
            this.GroupHeader2.HeightF = 53.33333F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.CanGrow = false;
            this.lblCompanyName.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblCompanyName.ForeColor = System.Drawing.Color.Orchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 2.208335F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(659.0001F, 23F);
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.BorderColor = System.Drawing.Color.Transparent;
            this.lblReportHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblReportHeader.ForeColor = System.Drawing.Color.Black;
            this.lblReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 25.20834F);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportHeader.SizeF = new System.Drawing.SizeF(659.0001F, 23F);
            this.lblReportHeader.StylePriority.UseBorderColor = false;
            this.lblReportHeader.StylePriority.UseFont = false;
            this.lblReportHeader.StylePriority.UseTextAlignment = false;
            this.lblReportHeader.Text = "Global Health Care Report for IC";
            this.lblReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(691.3333F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(112.6666F, 52F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(804.2501F, 2F);
            // 
            // XmlFileName
            // 
            this.XmlFileName.Description = "FileName";
            this.XmlFileName.Name = "FileName";
            this.XmlFileName.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine7});
            this.GroupFooter1.HeightF = 14F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // Title
            // 
            this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.White;
            this.FieldCaption.ForeColor = System.Drawing.Color.Black;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.White;
            this.PageInfo.ForeColor = System.Drawing.Color.Black;
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.White;
            this.DataField.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.DataField.Name = "DataField";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // GroupFieldCaption
            // 
            this.GroupFieldCaption.BackColor = System.Drawing.Color.Orange;
            this.GroupFieldCaption.ForeColor = System.Drawing.Color.White;
            this.GroupFieldCaption.Name = "GroupFieldCaption";
            // 
            // SubTitle
            // 
            this.SubTitle.BackColor = System.Drawing.Color.White;
            this.SubTitle.ForeColor = System.Drawing.Color.Black;
            this.SubTitle.Name = "SubTitle";
            // 
            // GroupHeader
            // 
            this.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.GroupHeader.ForeColor = System.Drawing.Color.Black;
            this.GroupHeader.Name = "GroupHeader";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEePolicyCaption,
            this.lblInstitutionNameCaption,
            this.lblVariationEeCountCaption,
            this.lblVariationEeCountReasonCaption,
            this.lblTaxYearCaption,
            this.lblManYearCaption,
            this.lblNaicsCodeCaption,
            this.lblcomm,
            this.lblProvinceCaption,
            this.lblPolicyNumberHeaderCaption,
            this.lblInstitutionHeader4});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("EmployerInformation.SequenceNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("EmployerInformation.EmployerAddressInformation.No", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 40.33334F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblEePolicyCaption
            // 
            this.lblEePolicyCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblEePolicyCaption.BorderColor = System.Drawing.Color.Black;
            this.lblEePolicyCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblEePolicyCaption.CanGrow = false;
            this.lblEePolicyCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblEePolicyCaption.ForeColor = System.Drawing.Color.White;
            this.lblEePolicyCaption.LocationFloat = new DevExpress.Utils.PointFloat(722.2501F, 0.333341F);
            this.lblEePolicyCaption.Name = "lblEePolicyCaption";
            this.lblEePolicyCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEePolicyCaption.SizeF = new System.Drawing.SizeF(90F, 40F);
            this.lblEePolicyCaption.StylePriority.UseBorderColor = false;
            this.lblEePolicyCaption.StylePriority.UseBorders = false;
            this.lblEePolicyCaption.StylePriority.UseFont = false;
            this.lblEePolicyCaption.StylePriority.UseTextAlignment = false;
            this.lblEePolicyCaption.Text = "Provincial Policy No";
            this.lblEePolicyCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInstitutionNameCaption
            // 
            this.lblInstitutionNameCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblInstitutionNameCaption.BorderColor = System.Drawing.Color.Black;
            this.lblInstitutionNameCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblInstitutionNameCaption.CanGrow = false;
            this.lblInstitutionNameCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblInstitutionNameCaption.ForeColor = System.Drawing.Color.White;
            this.lblInstitutionNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(651.3378F, 0.333341F);
            this.lblInstitutionNameCaption.Name = "lblInstitutionNameCaption";
            this.lblInstitutionNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInstitutionNameCaption.SizeF = new System.Drawing.SizeF(70.91226F, 40F);
            this.lblInstitutionNameCaption.StylePriority.UseBorderColor = false;
            this.lblInstitutionNameCaption.StylePriority.UseBorders = false;
            this.lblInstitutionNameCaption.StylePriority.UseFont = false;
            this.lblInstitutionNameCaption.StylePriority.UseTextAlignment = false;
            this.lblInstitutionNameCaption.Text = "Name";
            this.lblInstitutionNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblVariationEeCountCaption
            // 
            this.lblVariationEeCountCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblVariationEeCountCaption.BorderColor = System.Drawing.Color.Black;
            this.lblVariationEeCountCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblVariationEeCountCaption.CanGrow = false;
            this.lblVariationEeCountCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblVariationEeCountCaption.ForeColor = System.Drawing.Color.White;
            this.lblVariationEeCountCaption.LocationFloat = new DevExpress.Utils.PointFloat(478.9167F, 0.333341F);
            this.lblVariationEeCountCaption.Name = "lblVariationEeCountCaption";
            this.lblVariationEeCountCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVariationEeCountCaption.SizeF = new System.Drawing.SizeF(80F, 40F);
            this.lblVariationEeCountCaption.StylePriority.UseBorderColor = false;
            this.lblVariationEeCountCaption.StylePriority.UseBorders = false;
            this.lblVariationEeCountCaption.StylePriority.UseFont = false;
            this.lblVariationEeCountCaption.StylePriority.UseTextAlignment = false;
            this.lblVariationEeCountCaption.Text = "Address Employer Resides";
            this.lblVariationEeCountCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblVariationEeCountReasonCaption
            // 
            this.lblVariationEeCountReasonCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblVariationEeCountReasonCaption.BorderColor = System.Drawing.Color.Black;
            this.lblVariationEeCountReasonCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblVariationEeCountReasonCaption.CanGrow = false;
            this.lblVariationEeCountReasonCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblVariationEeCountReasonCaption.ForeColor = System.Drawing.Color.White;
            this.lblVariationEeCountReasonCaption.LocationFloat = new DevExpress.Utils.PointFloat(558.9167F, 0.333341F);
            this.lblVariationEeCountReasonCaption.Name = "lblVariationEeCountReasonCaption";
            this.lblVariationEeCountReasonCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVariationEeCountReasonCaption.SizeF = new System.Drawing.SizeF(61.42889F, 40F);
            this.lblVariationEeCountReasonCaption.StylePriority.UseBorderColor = false;
            this.lblVariationEeCountReasonCaption.StylePriority.UseBorders = false;
            this.lblVariationEeCountReasonCaption.StylePriority.UseFont = false;
            this.lblVariationEeCountReasonCaption.StylePriority.UseTextAlignment = false;
            this.lblVariationEeCountReasonCaption.Text = "City";
            this.lblVariationEeCountReasonCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTaxYearCaption
            // 
            this.lblTaxYearCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblTaxYearCaption.BorderColor = System.Drawing.Color.Black;
            this.lblTaxYearCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblTaxYearCaption.CanGrow = false;
            this.lblTaxYearCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblTaxYearCaption.ForeColor = System.Drawing.Color.White;
            this.lblTaxYearCaption.LocationFloat = new DevExpress.Utils.PointFloat(48.08651F, 0.333341F);
            this.lblTaxYearCaption.Name = "lblTaxYearCaption";
            this.lblTaxYearCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxYearCaption.SizeF = new System.Drawing.SizeF(74.4967F, 40F);
            this.lblTaxYearCaption.StylePriority.UseBorderColor = false;
            this.lblTaxYearCaption.StylePriority.UseBorders = false;
            this.lblTaxYearCaption.StylePriority.UseFont = false;
            this.lblTaxYearCaption.StylePriority.UseTextAlignment = false;
            this.lblTaxYearCaption.Text = "Plan Year Ending";
            this.lblTaxYearCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblManYearCaption
            // 
            this.lblManYearCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblManYearCaption.BorderColor = System.Drawing.Color.Black;
            this.lblManYearCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblManYearCaption.CanGrow = false;
            this.lblManYearCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblManYearCaption.ForeColor = System.Drawing.Color.White;
            this.lblManYearCaption.LocationFloat = new DevExpress.Utils.PointFloat(122.5832F, 0.333341F);
            this.lblManYearCaption.Name = "lblManYearCaption";
            this.lblManYearCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblManYearCaption.SizeF = new System.Drawing.SizeF(55.71611F, 40F);
            this.lblManYearCaption.StylePriority.UseBorderColor = false;
            this.lblManYearCaption.StylePriority.UseBorders = false;
            this.lblManYearCaption.StylePriority.UseFont = false;
            this.lblManYearCaption.StylePriority.UsePadding = false;
            this.lblManYearCaption.StylePriority.UseTextAlignment = false;
            this.lblManYearCaption.Text = "Employer Number";
            this.lblManYearCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNaicsCodeCaption
            // 
            this.lblNaicsCodeCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblNaicsCodeCaption.BorderColor = System.Drawing.Color.Black;
            this.lblNaicsCodeCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblNaicsCodeCaption.CanGrow = false;
            this.lblNaicsCodeCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblNaicsCodeCaption.ForeColor = System.Drawing.Color.White;
            this.lblNaicsCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(416.7526F, 0.333341F);
            this.lblNaicsCodeCaption.Name = "lblNaicsCodeCaption";
            this.lblNaicsCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNaicsCodeCaption.SizeF = new System.Drawing.SizeF(62.16412F, 40F);
            this.lblNaicsCodeCaption.StylePriority.UseBorderColor = false;
            this.lblNaicsCodeCaption.StylePriority.UseBorders = false;
            this.lblNaicsCodeCaption.StylePriority.UseFont = false;
            this.lblNaicsCodeCaption.StylePriority.UseTextAlignment = false;
            this.lblNaicsCodeCaption.Text = "NAICS";
            this.lblNaicsCodeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcomm
            // 
            this.lblcomm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblcomm.BorderColor = System.Drawing.Color.Black;
            this.lblcomm.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblcomm.CanGrow = false;
            this.lblcomm.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblcomm.ForeColor = System.Drawing.Color.White;
            this.lblcomm.LocationFloat = new DevExpress.Utils.PointFloat(620.3456F, 0.333341F);
            this.lblcomm.Name = "lblcomm";
            this.lblcomm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblcomm.SizeF = new System.Drawing.SizeF(30.99213F, 40F);
            this.lblcomm.StylePriority.UseBorderColor = false;
            this.lblcomm.StylePriority.UseBorders = false;
            this.lblcomm.StylePriority.UseFont = false;
            this.lblcomm.StylePriority.UseTextAlignment = false;
            this.lblcomm.Text = "#";
            this.lblcomm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblProvinceCaption
            // 
            this.lblProvinceCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblProvinceCaption.BorderColor = System.Drawing.Color.Black;
            this.lblProvinceCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblProvinceCaption.CanGrow = false;
            this.lblProvinceCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblProvinceCaption.ForeColor = System.Drawing.Color.White;
            this.lblProvinceCaption.LocationFloat = new DevExpress.Utils.PointFloat(178.2993F, 0.333341F);
            this.lblProvinceCaption.Name = "lblProvinceCaption";
            this.lblProvinceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProvinceCaption.SizeF = new System.Drawing.SizeF(137.4533F, 40F);
            this.lblProvinceCaption.StylePriority.UseBorderColor = false;
            this.lblProvinceCaption.StylePriority.UseBorders = false;
            this.lblProvinceCaption.StylePriority.UseFont = false;
            this.lblProvinceCaption.StylePriority.UseTextAlignment = false;
            this.lblProvinceCaption.Text = "Code PR";
            this.lblProvinceCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPolicyNumberHeaderCaption
            // 
            this.lblPolicyNumberHeaderCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblPolicyNumberHeaderCaption.BorderColor = System.Drawing.Color.Black;
            this.lblPolicyNumberHeaderCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblPolicyNumberHeaderCaption.CanGrow = false;
            this.lblPolicyNumberHeaderCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblPolicyNumberHeaderCaption.ForeColor = System.Drawing.Color.White;
            this.lblPolicyNumberHeaderCaption.LocationFloat = new DevExpress.Utils.PointFloat(315.7526F, 0.333341F);
            this.lblPolicyNumberHeaderCaption.Name = "lblPolicyNumberHeaderCaption";
            this.lblPolicyNumberHeaderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPolicyNumberHeaderCaption.SizeF = new System.Drawing.SizeF(101F, 40F);
            this.lblPolicyNumberHeaderCaption.StylePriority.UseBorderColor = false;
            this.lblPolicyNumberHeaderCaption.StylePriority.UseBorders = false;
            this.lblPolicyNumberHeaderCaption.StylePriority.UseFont = false;
            this.lblPolicyNumberHeaderCaption.StylePriority.UseTextAlignment = false;
            this.lblPolicyNumberHeaderCaption.Text = "Institution Reporting Address 1";
            this.lblPolicyNumberHeaderCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInstitutionHeader4
            // 
            this.lblInstitutionHeader4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblInstitutionHeader4.BorderColor = System.Drawing.Color.Black;
            this.lblInstitutionHeader4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblInstitutionHeader4.CanGrow = false;
            this.lblInstitutionHeader4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblInstitutionHeader4.ForeColor = System.Drawing.Color.White;
            this.lblInstitutionHeader4.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 0.333341F);
            this.lblInstitutionHeader4.Name = "lblInstitutionHeader4";
            this.lblInstitutionHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInstitutionHeader4.SizeF = new System.Drawing.SizeF(40F, 40F);
            this.lblInstitutionHeader4.StylePriority.UseBorderColor = false;
            this.lblInstitutionHeader4.StylePriority.UseBorders = false;
            this.lblInstitutionHeader4.StylePriority.UseFont = false;
            this.lblInstitutionHeader4.StylePriority.UseTextAlignment = false;
            this.lblInstitutionHeader4.Text = "No";
            this.lblInstitutionHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CommonInstutionAnnexure22
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.PageHeaderBand1,
            this.GroupHeader0,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupHeader1});
            this.Margins = new DevExpress.Drawing.DXMargins(14F, 13F, 0F, 8.333333F);
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.XmlFileName, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.XmlFileName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField,
            this.EvenStyle,
            this.OddStyle,
            this.HeaderStyle,
            this.GroupFieldCaption,
            this.SubTitle,
            this.GroupHeader});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
