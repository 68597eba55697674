using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;


namespace SolvoRa.Report.Report.QueryData.Dp_Pool_Details.DeliveryOutInstruction
{
    /// <summary>
    /// 可提前付款交货单
    /// </summary>
    public partial class EarlyPayInRPT : ReportBase
    {

        #region InitializeComponent () 方法

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.tabContactInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtPhoneTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDistrict = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOSID = new DevExpress.XtraReports.UI.XRTableCell();
            this.OSID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtUserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtUserNameValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.labRowIndex = new DevExpress.XtraReports.UI.XRLabel();
            this.labOrgMsg = new DevExpress.XtraReports.UI.XRLabel();
            this.labSendMsg = new DevExpress.XtraReports.UI.XRLabel();
            this.pic1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.labKeyFldName = new DevExpress.XtraReports.UI.XRLabel();
            this.KeyFldName = new DevExpress.XtraReports.Parameters.Parameter();
            this.labMsgTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.labDjzt = new DevExpress.XtraReports.UI.XRLabel();
            this.labPageCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labCurPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Parameter23 = new DevExpress.XtraReports.Parameters.Parameter();
            this.VENDER = new DevExpress.XtraReports.Parameters.Parameter();
            this.OutDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labUserSign = new DevExpress.XtraReports.UI.XRLabel();
            this.labAddTime = new DevExpress.XtraReports.UI.XRLabel();
            this.labZT = new DevExpress.XtraReports.UI.XRLabel();
            this.labWMsgZT = new DevExpress.XtraReports.UI.XRLabel();
            this.labCSName = new DevExpress.XtraReports.UI.XRLabel();
            this.labDZRQ = new DevExpress.XtraReports.UI.XRLabel();
            this.labKHName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter6 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSumPrint = new DevExpress.XtraReports.UI.XRLabel();
            this.labSumSubNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter7 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.labAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.labUnitName = new DevExpress.XtraReports.UI.XRLabel();
            this.labUserNameBrf = new DevExpress.XtraReports.UI.XRLabel();
            this.FmtSpdf = new DevExpress.XtraReports.Parameters.Parameter();
            this.FmtSpdj = new DevExpress.XtraReports.Parameters.Parameter();
            this.FmtSpsl = new DevExpress.XtraReports.Parameters.Parameter();
            this.FmtSpzk = new DevExpress.XtraReports.Parameters.Parameter();
            this.KHSQM = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.LEdit = new DevExpress.XtraReports.Parameters.Parameter();
            this.S7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S0 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.S9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tabHead = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtProduct = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.labPriceTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.labDiscountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tabDetail1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtDetail1Title1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDetail1Link1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDetail1Value1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDetail1Title2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDetail1Link2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDetail1Value2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tabDetail0 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductHpzlValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtProductValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductCZHValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductCZH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.labAmountTitleX = new DevExpress.XtraReports.UI.XRTableCell();
            this.labLink = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductScxh = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductScxhValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtProductHpzl = new DevExpress.XtraReports.UI.XRTableCell();
            this.labUID = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell333 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell334 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell335 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tabContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetail0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabContactInfo});
            this.Detail1.HeightF = 36F;
            this.Detail1.Name = "Detail1";
            this.Detail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail1_BeforePrint);
            // 
            // tabContactInfo
            // 
            this.tabContactInfo.EvenStyleName = "S8";
            this.tabContactInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.tabContactInfo.LocationFloat = new DevExpress.Utils.PointFloat(11.74993F, 0F);
            this.tabContactInfo.Name = "tabContactInfo";
            this.tabContactInfo.OddStyleName = "S9";
            this.tabContactInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.tabContactInfo.SizeF = new System.Drawing.SizeF(796.5002F, 36F);
            this.tabContactInfo.StylePriority.UseFont = false;
            this.tabContactInfo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tabLink_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtPhoneTitle,
            this.txtPhone,
            this.txtUnitName,
            this.txtDistrict,
            this.txtAddress,
            this.txtOSID});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // txtPhoneTitle
            // 
            this.txtPhoneTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.txtPhoneTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserName")});
            this.txtPhoneTitle.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneTitle.Name = "txtPhoneTitle";
            this.txtPhoneTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtPhoneTitle.StylePriority.UseBorders = false;
            this.txtPhoneTitle.StylePriority.UseFont = false;
            this.txtPhoneTitle.StylePriority.UsePadding = false;
            this.txtPhoneTitle.StylePriority.UseTextAlignment = false;
            this.txtPhoneTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPhoneTitle.Weight = 0.41537264384113554D;
            // 
            // txtPhone
            // 
            this.txtPhone.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtPhone.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnitTel")});
            this.txtPhone.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtPhone.StylePriority.UseBorders = false;
            this.txtPhone.StylePriority.UseFont = false;
            this.txtPhone.StylePriority.UsePadding = false;
            this.txtPhone.StylePriority.UseTextAlignment = false;
            this.txtPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPhone.Weight = 0.6902197966991733D;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtUnitName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnitName")});
            this.txtUnitName.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.txtUnitName.StylePriority.UseBorders = false;
            this.txtUnitName.StylePriority.UseFont = false;
            this.txtUnitName.StylePriority.UsePadding = false;
            this.txtUnitName.StylePriority.UseTextAlignment = false;
            this.txtUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtUnitName.Weight = 0.3867110664129316D;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtDistrict.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "District")});
            this.txtDistrict.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtDistrict.StylePriority.UseBorders = false;
            this.txtDistrict.StylePriority.UseFont = false;
            this.txtDistrict.StylePriority.UsePadding = false;
            this.txtDistrict.StylePriority.UseTextAlignment = false;
            this.txtDistrict.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDistrict.Weight = 0.9284293969099294D;
            // 
            // txtAddress
            // 
            this.txtAddress.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Address")});
            this.txtAddress.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.txtAddress.StylePriority.UseBorders = false;
            this.txtAddress.StylePriority.UseFont = false;
            this.txtAddress.StylePriority.UsePadding = false;
            this.txtAddress.StylePriority.UseTextAlignment = false;
            this.txtAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtAddress.Weight = 0.6805304943677815D;
            // 
            // txtOSID
            // 
            this.txtOSID.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtOSID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.OSID, "Text", "")});
            this.txtOSID.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtOSID.Name = "txtOSID";
            this.txtOSID.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.txtOSID.StylePriority.UseBorders = false;
            this.txtOSID.StylePriority.UseFont = false;
            this.txtOSID.StylePriority.UsePadding = false;
            this.txtOSID.StylePriority.UseTextAlignment = false;
            this.txtOSID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtOSID.Visible = false;
            this.txtOSID.Weight = 0.0072070767671327673D;
            // 
            // OSID
            // 
            this.OSID.Name = "OSID";
            this.OSID.Visible = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtUserName,
            this.txtUserNameValue});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.xrTableRow4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.tabContactRow1_10_BeforePrint);
            // 
            // txtUserName
            // 
            this.txtUserName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.txtUserName.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.StylePriority.UseBorders = false;
            this.txtUserName.StylePriority.UseFont = false;
            this.txtUserName.Weight = 2.3018280279072973D;
            // 
            // txtUserNameValue
            // 
            this.txtUserNameValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.txtUserNameValue.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtUserNameValue.Name = "txtUserNameValue";
            this.txtUserNameValue.StylePriority.UseBorders = false;
            this.txtUserNameValue.StylePriority.UseFont = false;
            this.txtUserNameValue.Text = "txtUserNameValue";
            this.txtUserNameValue.Weight = 1.7142667114316383D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader1
            // 
            this.PageHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.labRowIndex,
            this.labOrgMsg,
            this.labSendMsg,
            this.pic1,
            this.labKeyFldName,
            this.labMsgTitle,
            this.labDjzt,
            this.labPageCount,
            this.labCurPage,
            this.labDate,
            this.labPageInfo});
            this.PageHeader1.HeightF = 89.91642F;
            this.PageHeader1.Name = "PageHeader1";
            this.PageHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader1_BeforePrint);
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Black;
            this.xrLine1.BorderWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(11.74993F, 27.08331F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(796.4999F, 2F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UsePadding = false;
            this.xrLine1.StylePriority.UseTextAlignment = false;
            // 
            // labRowIndex
            // 
            this.labRowIndex.BorderColor = System.Drawing.Color.Black;
            this.labRowIndex.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold);
            this.labRowIndex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.labRowIndex.LocationFloat = new DevExpress.Utils.PointFloat(11.74994F, 0F);
            this.labRowIndex.Multiline = true;
            this.labRowIndex.Name = "labRowIndex";
            this.labRowIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labRowIndex.SizeF = new System.Drawing.SizeF(465.8402F, 27.08331F);
            this.labRowIndex.StyleName = "S7";
            this.labRowIndex.StylePriority.UseBorderColor = false;
            this.labRowIndex.StylePriority.UseFont = false;
            this.labRowIndex.StylePriority.UsePadding = false;
            this.labRowIndex.StylePriority.UseTextAlignment = false;
            this.labRowIndex.Text = "labRowIndex";
            this.labRowIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labOrgMsg
            // 
            this.labOrgMsg.BorderColor = System.Drawing.Color.Black;
            this.labOrgMsg.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labOrgMsg.ForeColor = System.Drawing.Color.Black;
            this.labOrgMsg.LocationFloat = new DevExpress.Utils.PointFloat(11.75F, 70.16662F);
            this.labOrgMsg.Multiline = true;
            this.labOrgMsg.Name = "labOrgMsg";
            this.labOrgMsg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOrgMsg.SizeF = new System.Drawing.SizeF(627.6695F, 19.08331F);
            this.labOrgMsg.StyleName = "S7";
            this.labOrgMsg.StylePriority.UseBorderColor = false;
            this.labOrgMsg.StylePriority.UseFont = false;
            // 
            // labSendMsg
            // 
            this.labSendMsg.BorderColor = System.Drawing.Color.Black;
            this.labSendMsg.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSendMsg.ForeColor = System.Drawing.Color.Black;
            this.labSendMsg.LocationFloat = new DevExpress.Utils.PointFloat(11.75F, 51.08331F);
            this.labSendMsg.Multiline = true;
            this.labSendMsg.Name = "labSendMsg";
            this.labSendMsg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSendMsg.SizeF = new System.Drawing.SizeF(627.6695F, 19.08331F);
            this.labSendMsg.StyleName = "S7";
            this.labSendMsg.StylePriority.UseBorderColor = false;
            this.labSendMsg.StylePriority.UseFont = false;
            this.labSendMsg.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.labSendMsg_BeforePrint);
            // 
            // pic1
            // 
            this.pic1.LocationFloat = new DevExpress.Utils.PointFloat(653.2498F, 34.24993F);
            this.pic1.Name = "pic1";
            this.pic1.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.pic1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // labKeyFldName
            // 
            this.labKeyFldName.BorderColor = System.Drawing.Color.Black;
            this.labKeyFldName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.KeyFldName, "Text", "")});
            this.labKeyFldName.Font = new System.Drawing.Font("黑体", 11.25F, System.Drawing.FontStyle.Bold);
            this.labKeyFldName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.labKeyFldName.LocationFloat = new DevExpress.Utils.PointFloat(11.74994F, 29.08331F);
            this.labKeyFldName.Name = "labKeyFldName";
            this.labKeyFldName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labKeyFldName.SizeF = new System.Drawing.SizeF(570.7003F, 22F);
            this.labKeyFldName.StyleName = "S7";
            this.labKeyFldName.StylePriority.UseBorderColor = false;
            this.labKeyFldName.StylePriority.UseFont = false;
            this.labKeyFldName.StylePriority.UsePadding = false;
            this.labKeyFldName.StylePriority.UseTextAlignment = false;
            // 
            // KeyFldName
            // 
            this.KeyFldName.Name = "KeyFldName";
            this.KeyFldName.Visible = false;
            // 
            // labMsgTitle
            // 
            this.labMsgTitle.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labMsgTitle.LocationFloat = new DevExpress.Utils.PointFloat(500.617F, 2.145847F);
            this.labMsgTitle.Name = "labMsgTitle";
            this.labMsgTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labMsgTitle.SizeF = new System.Drawing.SizeF(54.77008F, 17.00001F);
            this.labMsgTitle.StylePriority.UseFont = false;
            this.labMsgTitle.StylePriority.UseTextAlignment = false;
            this.labMsgTitle.Text = "制单人：";
            this.labMsgTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labDjzt
            // 
            this.labDjzt.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labDjzt.LocationFloat = new DevExpress.Utils.PointFloat(611.5073F, 2.145831F);
            this.labDjzt.Name = "labDjzt";
            this.labDjzt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDjzt.SizeF = new System.Drawing.SizeF(54.95807F, 17.00001F);
            this.labDjzt.StylePriority.UseFont = false;
            this.labDjzt.StylePriority.UseTextAlignment = false;
            this.labDjzt.Text = "打印时间：";
            this.labDjzt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labPageCount
            // 
            this.labPageCount.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labPageCount.LocationFloat = new DevExpress.Utils.PointFloat(712.2074F, 2.145847F);
            this.labPageCount.Name = "labPageCount";
            this.labPageCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPageCount.SizeF = new System.Drawing.SizeF(52.08331F, 17.00001F);
            this.labPageCount.StylePriority.UseFont = false;
            this.labPageCount.StylePriority.UseTextAlignment = false;
            this.labPageCount.Text = "总共页：";
            this.labPageCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCurPage
            // 
            this.labCurPage.Font = new System.Drawing.Font("黑体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurPage.LocationFloat = new DevExpress.Utils.PointFloat(555.3871F, 2.145863F);
            this.labCurPage.Name = "labCurPage";
            this.labCurPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCurPage.PageInfo = DevExpress.XtraPrinting.PageInfo.UserName;
            this.labCurPage.SizeF = new System.Drawing.SizeF(56.12015F, 17F);
            this.labCurPage.StylePriority.UseFont = false;
            this.labCurPage.StylePriority.UseTextAlignment = false;
            this.labCurPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labCurPage.TextFormatString = "{0}";
            // 
            // labDate
            // 
            this.labDate.Font = new System.Drawing.Font("黑体", 6.75F);
            this.labDate.LocationFloat = new DevExpress.Utils.PointFloat(666.4653F, 2.145847F);
            this.labDate.Name = "labDate";
            this.labDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.labDate.SizeF = new System.Drawing.SizeF(45.74207F, 17F);
            this.labDate.StylePriority.UseFont = false;
            this.labDate.StylePriority.UseTextAlignment = false;
            this.labDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labDate.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // labPageInfo
            // 
            this.labPageInfo.Font = new System.Drawing.Font("黑体", 6.75F);
            this.labPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(764.2907F, 2.145847F);
            this.labPageInfo.Name = "labPageInfo";
            this.labPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPageInfo.SizeF = new System.Drawing.SizeF(43.95911F, 17F);
            this.labPageInfo.StylePriority.UseFont = false;
            this.labPageInfo.StylePriority.UseTextAlignment = false;
            this.labPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Parameter23
            // 
            this.Parameter23.Name = "Parameter23";
            this.Parameter23.Visible = false;
            // 
            // VENDER
            // 
            this.VENDER.Name = "VENDER";
            this.VENDER.Visible = false;
            // 
            // OutDate
            // 
            this.OutDate.Name = "OutDate";
            this.OutDate.Visible = false;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labUserSign,
            this.labAddTime,
            this.labZT,
            this.labWMsgZT,
            this.labCSName,
            this.labDZRQ,
            this.labKHName});
            this.GroupHeader6.HeightF = 74.79748F;
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.RepeatEveryPage = true;
            // 
            // labUserSign
            // 
            this.labUserSign.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labUserSign.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labUserSign.Font = new System.Drawing.Font("黑体", 9F);
            this.labUserSign.ForeColor = System.Drawing.Color.White;
            this.labUserSign.LocationFloat = new DevExpress.Utils.PointFloat(632.0272F, 24.93251F);
            this.labUserSign.Multiline = true;
            this.labUserSign.Name = "labUserSign";
            this.labUserSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labUserSign.SizeF = new System.Drawing.SizeF(176.2228F, 49.86497F);
            this.labUserSign.StyleName = "S0";
            this.labUserSign.StylePriority.UseBackColor = false;
            this.labUserSign.StylePriority.UseBorders = false;
            this.labUserSign.StylePriority.UseFont = false;
            this.labUserSign.StylePriority.UseTextAlignment = false;
            this.labUserSign.Text = "签收人/签名：";
            this.labUserSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labAddTime
            // 
            this.labAddTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labAddTime.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labAddTime.Font = new System.Drawing.Font("黑体", 9F);
            this.labAddTime.ForeColor = System.Drawing.Color.White;
            this.labAddTime.LocationFloat = new DevExpress.Utils.PointFloat(394.131F, 24.9325F);
            this.labAddTime.Name = "labAddTime";
            this.labAddTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labAddTime.SizeF = new System.Drawing.SizeF(237.8963F, 49.86498F);
            this.labAddTime.StyleName = "S0";
            this.labAddTime.StylePriority.UseBackColor = false;
            this.labAddTime.StylePriority.UseBorders = false;
            this.labAddTime.StylePriority.UseFont = false;
            this.labAddTime.StylePriority.UseTextAlignment = false;
            this.labAddTime.Text = "配送时间：";
            this.labAddTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZT
            // 
            this.labZT.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labZT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labZT.Font = new System.Drawing.Font("黑体", 9F);
            this.labZT.ForeColor = System.Drawing.Color.White;
            this.labZT.LocationFloat = new DevExpress.Utils.PointFloat(295.0418F, 24.93249F);
            this.labZT.Name = "labZT";
            this.labZT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZT.SizeF = new System.Drawing.SizeF(99.08905F, 49.86499F);
            this.labZT.StyleName = "S0";
            this.labZT.StylePriority.UseBackColor = false;
            this.labZT.StylePriority.UseBorders = false;
            this.labZT.StylePriority.UseFont = false;
            this.labZT.StylePriority.UseTextAlignment = false;
            this.labZT.Text = "状态";
            this.labZT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labWMsgZT
            // 
            this.labWMsgZT.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labWMsgZT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labWMsgZT.Font = new System.Drawing.Font("黑体", 9F);
            this.labWMsgZT.ForeColor = System.Drawing.Color.White;
            this.labWMsgZT.LocationFloat = new DevExpress.Utils.PointFloat(632.0273F, 9.536743E-06F);
            this.labWMsgZT.Name = "labWMsgZT";
            this.labWMsgZT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labWMsgZT.SizeF = new System.Drawing.SizeF(176.2227F, 24.93249F);
            this.labWMsgZT.StyleName = "S0";
            this.labWMsgZT.StylePriority.UseBorderColor = false;
            this.labWMsgZT.StylePriority.UsePadding = false;
            this.labWMsgZT.StylePriority.UseTextAlignment = false;
            this.labWMsgZT.Text = "客户签字栏";
            this.labWMsgZT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCSName
            // 
            this.labCSName.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labCSName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labCSName.Font = new System.Drawing.Font("黑体", 9F);
            this.labCSName.ForeColor = System.Drawing.Color.White;
            this.labCSName.LocationFloat = new DevExpress.Utils.PointFloat(295.0418F, 0F);
            this.labCSName.Name = "labCSName";
            this.labCSName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCSName.SizeF = new System.Drawing.SizeF(336.9854F, 24.93249F);
            this.labCSName.StyleName = "S0";
            this.labCSName.StylePriority.UseBorderColor = false;
            this.labCSName.StylePriority.UsePadding = false;
            this.labCSName.StylePriority.UseTextAlignment = false;
            this.labCSName.Text = "城市";
            this.labCSName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labDZRQ
            // 
            this.labDZRQ.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labDZRQ.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labDZRQ.Font = new System.Drawing.Font("黑体", 9F);
            this.labDZRQ.ForeColor = System.Drawing.Color.White;
            this.labDZRQ.LocationFloat = new DevExpress.Utils.PointFloat(118.1831F, 0F);
            this.labDZRQ.Name = "labDZRQ";
            this.labDZRQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDZRQ.SizeF = new System.Drawing.SizeF(176.8587F, 74.79747F);
            this.labDZRQ.StyleName = "S0";
            this.labDZRQ.StylePriority.UseBackColor = false;
            this.labDZRQ.StylePriority.UseBorders = false;
            this.labDZRQ.StylePriority.UseFont = false;
            this.labDZRQ.StylePriority.UseTextAlignment = false;
            this.labDZRQ.Text = "驾驶人/到站时间：";
            this.labDZRQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labKHName
            // 
            this.labKHName.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labKHName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labKHName.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKHName.ForeColor = System.Drawing.Color.White;
            this.labKHName.LocationFloat = new DevExpress.Utils.PointFloat(11.74994F, 0F);
            this.labKHName.Name = "labKHName";
            this.labKHName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labKHName.SizeF = new System.Drawing.SizeF(106.4332F, 74.79747F);
            this.labKHName.StyleName = "S0";
            this.labKHName.StylePriority.UseBackColor = false;
            this.labKHName.StylePriority.UseBorders = false;
            this.labKHName.StylePriority.UseFont = false;
            this.labKHName.StylePriority.UseTextAlignment = false;
            this.labKHName.Text = "客户";
            this.labKHName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel4,
            this.txtSumPrint,
            this.labSumSubNumLabel});
            this.GroupFooter6.HeightF = 19.08333F;
            this.GroupFooter6.KeepTogether = true;
            this.GroupFooter6.Level = 1;
            this.GroupFooter6.Name = "GroupFooter6";
            this.GroupFooter6.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel5.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(314.25F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(111.5F, 19.08333F);
            this.xrLabel5.StyleName = "S3";
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "合计 （含税）";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderColor = System.Drawing.Color.Black;
            this.xrLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel4.Font = new System.Drawing.Font("黑体", 8.25F);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(425.75F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(190.1802F, 19.08332F);
            this.xrLabel4.StyleName = "S1";
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel4.Summary = xrSummary1;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtSumPrint
            // 
            this.txtSumPrint.BorderColor = System.Drawing.Color.Black;
            this.txtSumPrint.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtSumPrint.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnitName")});
            this.txtSumPrint.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtSumPrint.ForeColor = System.Drawing.Color.Black;
            this.txtSumPrint.LocationFloat = new DevExpress.Utils.PointFloat(124.0698F, 0F);
            this.txtSumPrint.Name = "txtSumPrint";
            this.txtSumPrint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSumPrint.SizeF = new System.Drawing.SizeF(190.1802F, 19.08332F);
            this.txtSumPrint.StyleName = "S1";
            this.txtSumPrint.StylePriority.UseBorderColor = false;
            this.txtSumPrint.StylePriority.UseBorders = false;
            this.txtSumPrint.StylePriority.UsePadding = false;
            this.txtSumPrint.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.txtSumPrint.Summary = xrSummary2;
            this.txtSumPrint.Text = "txtSumPrint";
            this.txtSumPrint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtSumPrint.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtSumPrint_BeforePrint);
            // 
            // labSumSubNumLabel
            // 
            this.labSumSubNumLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.labSumSubNumLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labSumSubNumLabel.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSumSubNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(11.75F, 0F);
            this.labSumSubNumLabel.Name = "labSumSubNumLabel";
            this.labSumSubNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSumSubNumLabel.SizeF = new System.Drawing.SizeF(112.3198F, 19.08333F);
            this.labSumSubNumLabel.StyleName = "S3";
            this.labSumSubNumLabel.StylePriority.UseBorderColor = false;
            this.labSumSubNumLabel.StylePriority.UseBorders = false;
            this.labSumSubNumLabel.StylePriority.UsePadding = false;
            this.labSumSubNumLabel.StylePriority.UseTextAlignment = false;
            this.labSumSubNumLabel.Text = "回单张数";
            this.labSumSubNumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labAddress,
            this.labUnitName,
            this.labUserNameBrf});
            this.GroupFooter7.HeightF = 75.87509F;
            this.GroupFooter7.KeepTogether = true;
            this.GroupFooter7.Level = 2;
            this.GroupFooter7.Name = "GroupFooter7";
            this.GroupFooter7.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.GroupFooter7.RepeatEveryPage = true;
            // 
            // labAddress
            // 
            this.labAddress.BorderColor = System.Drawing.Color.Black;
            this.labAddress.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labAddress.ForeColor = System.Drawing.Color.Black;
            this.labAddress.LocationFloat = new DevExpress.Utils.PointFloat(11.74994F, 0F);
            this.labAddress.Name = "labAddress";
            this.labAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labAddress.SizeF = new System.Drawing.SizeF(32.5181F, 16F);
            this.labAddress.StylePriority.UseBorderColor = false;
            this.labAddress.StylePriority.UseFont = false;
            this.labAddress.StylePriority.UseForeColor = false;
            this.labAddress.Text = "地址：";
            // 
            // labUnitName
            // 
            this.labUnitName.BorderColor = System.Drawing.Color.Black;
            this.labUnitName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VENDER, "Text", "")});
            this.labUnitName.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labUnitName.ForeColor = System.Drawing.Color.Black;
            this.labUnitName.LocationFloat = new DevExpress.Utils.PointFloat(44.26804F, 0F);
            this.labUnitName.Name = "labUnitName";
            this.labUnitName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labUnitName.SizeF = new System.Drawing.SizeF(416.2083F, 16F);
            this.labUnitName.StyleName = "S7";
            this.labUnitName.StylePriority.UseBorderColor = false;
            this.labUnitName.StylePriority.UseFont = false;
            // 
            // labUserNameBrf
            // 
            this.labUserNameBrf.BorderColor = System.Drawing.Color.Black;
            this.labUserNameBrf.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labUserNameBrf.ForeColor = System.Drawing.Color.Black;
            this.labUserNameBrf.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 58.83343F);
            this.labUserNameBrf.Name = "labUserNameBrf";
            this.labUserNameBrf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labUserNameBrf.SizeF = new System.Drawing.SizeF(142.3965F, 17.04166F);
            this.labUserNameBrf.StylePriority.UseBorderColor = false;
            this.labUserNameBrf.StylePriority.UseFont = false;
            this.labUserNameBrf.StylePriority.UseForeColor = false;
            this.labUserNameBrf.Text = "温馨提示：";
            // 
            // FmtSpdf
            // 
            this.FmtSpdf.Name = "FmtSpdf";
            this.FmtSpdf.Visible = false;
            // 
            // FmtSpdj
            // 
            this.FmtSpdj.Name = "FmtSpdj";
            this.FmtSpdj.Visible = false;
            // 
            // FmtSpsl
            // 
            this.FmtSpsl.Name = "FmtSpsl";
            this.FmtSpsl.Visible = false;
            // 
            // FmtSpzk
            // 
            this.FmtSpzk.Name = "FmtSpzk";
            this.FmtSpzk.Type = typeof(bool);
            this.FmtSpzk.ValueInfo = "False";
            this.FmtSpzk.Visible = false;
            // 
            // KHSQM
            // 
            this.KHSQM.Name = "KHSQM";
            this.KHSQM.Type = typeof(int);
            this.KHSQM.ValueInfo = "0";
            this.KHSQM.Visible = false;
            // 
            // PageFooter1
            // 
            this.PageFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4});
            this.PageFooter1.HeightF = 2.949457F;
            this.PageFooter1.Name = "PageFooter1";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(797F, 2F);
            // 
            // LEdit
            // 
            this.LEdit.Name = "LEdit";
            this.LEdit.Visible = false;
            // 
            // S7
            // 
            this.S7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.S7.Name = "S7";
            // 
            // S6
            // 
            this.S6.BackColor = System.Drawing.Color.White;
            this.S6.ForeColor = System.Drawing.Color.Black;
            this.S6.Name = "S6";
            // 
            // S4
            // 
            this.S4.BackColor = System.Drawing.Color.White;
            this.S4.ForeColor = System.Drawing.Color.Black;
            this.S4.Name = "S4";
            // 
            // S3
            // 
            this.S3.BackColor = System.Drawing.Color.White;
            this.S3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.S3.Name = "S3";
            // 
            // S1
            // 
            this.S1.BackColor = System.Drawing.Color.White;
            this.S1.ForeColor = System.Drawing.Color.Black;
            this.S1.Name = "S1";
            // 
            // S0
            // 
            this.S0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.S0.ForeColor = System.Drawing.Color.Black;
            this.S0.Name = "S0";
            // 
            // S2
            // 
            this.S2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.S2.ForeColor = System.Drawing.Color.Black;
            this.S2.Name = "S2";
            // 
            // S5
            // 
            this.S5.BackColor = System.Drawing.Color.Orange;
            this.S5.ForeColor = System.Drawing.Color.White;
            this.S5.Name = "S5";
            // 
            // S8
            // 
            this.S8.BackColor = System.Drawing.Color.White;
            this.S8.ForeColor = System.Drawing.Color.Black;
            this.S8.Name = "S8";
            // 
            // S9
            // 
            this.S9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.S9.ForeColor = System.Drawing.Color.Black;
            this.S9.Name = "S9";
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabHead,
            this.tabDetail1,
            this.tabDetail0});
            this.GroupHeader7.HeightF = 154.0415F;
            this.GroupHeader7.Level = 1;
            this.GroupHeader7.Name = "GroupHeader7";
            this.GroupHeader7.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeader1_BeforePrint);
            // 
            // tabHead
            // 
            this.tabHead.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabHead.LocationFloat = new DevExpress.Utils.PointFloat(11.75001F, 0F);
            this.tabHead.Name = "tabHead";
            this.tabHead.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tabHead.SizeF = new System.Drawing.SizeF(568.7002F, 19.25519F);
            this.tabHead.StylePriority.UseFont = false;
            this.tabHead.StylePriority.UseTextAlignment = false;
            this.tabHead.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtProduct,
            this.txtUnit,
            this.labPriceTitle,
            this.txtNum,
            this.labDiscountTitle,
            this.txtDiscount});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // txtProduct
            // 
            this.txtProduct.BackColor = System.Drawing.Color.Orange;
            this.txtProduct.BorderColor = System.Drawing.Color.Black;
            this.txtProduct.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProduct.ForeColor = System.Drawing.Color.Black;
            this.txtProduct.Multiline = true;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProduct.StyleName = "S6";
            this.txtProduct.StylePriority.UseBackColor = false;
            this.txtProduct.StylePriority.UseBorderColor = false;
            this.txtProduct.StylePriority.UseFont = false;
            this.txtProduct.Text = "商品";
            this.txtProduct.Weight = 0.09854936197378321D;
            this.txtProduct.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.labUserNameBrf_BeforePrint);
            // 
            // txtUnit
            // 
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.StylePriority.UseTextAlignment = false;
            this.txtUnit.Text = "-";
            this.txtUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.txtUnit.Weight = 0.004253173260841543D;
            // 
            // labPriceTitle
            // 
            this.labPriceTitle.BorderColor = System.Drawing.Color.Black;
            this.labPriceTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.OSID, "Text", "")});
            this.labPriceTitle.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labPriceTitle.ForeColor = System.Drawing.Color.Black;
            this.labPriceTitle.Name = "labPriceTitle";
            this.labPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPriceTitle.StyleName = "S4";
            this.labPriceTitle.StylePriority.UseBorderColor = false;
            this.labPriceTitle.StylePriority.UseFont = false;
            this.labPriceTitle.Weight = 0.10677062750252031D;
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.Orange;
            this.txtNum.BorderColor = System.Drawing.Color.Black;
            this.txtNum.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNum.ForeColor = System.Drawing.Color.Black;
            this.txtNum.Name = "txtNum";
            this.txtNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNum.StyleName = "S4";
            this.txtNum.StylePriority.UseBackColor = false;
            this.txtNum.StylePriority.UseBorderColor = false;
            this.txtNum.StylePriority.UseFont = false;
            this.txtNum.Text = "总单数";
            this.txtNum.Weight = 0.07713079692941334D;
            // 
            // labDiscountTitle
            // 
            this.labDiscountTitle.Name = "labDiscountTitle";
            this.labDiscountTitle.Text = "-";
            this.labDiscountTitle.Weight = 0.004028801175443153D;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderColor = System.Drawing.Color.Black;
            this.txtDiscount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Parameter23, "Text", "")});
            this.txtDiscount.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtDiscount.ForeColor = System.Drawing.Color.Black;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDiscount.StyleName = "S4";
            this.txtDiscount.StylePriority.UseBorderColor = false;
            this.txtDiscount.StylePriority.UseFont = false;
            this.txtDiscount.Weight = 0.16865283634812875D;
            // 
            // tabDetail1
            // 
            this.tabDetail1.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDetail1.LocationFloat = new DevExpress.Utils.PointFloat(11.74994F, 19.25524F);
            this.tabDetail1.Name = "tabDetail1";
            this.tabDetail1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.tabDetail1.SizeF = new System.Drawing.SizeF(796.4999F, 19.25519F);
            this.tabDetail1.StylePriority.UseFont = false;
            this.tabDetail1.StylePriority.UseTextAlignment = false;
            this.tabDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtDetail1Title1,
            this.txtDetail1Link1,
            this.txtDetail1Value1,
            this.txtDetail1Title2,
            this.txtDetail1Link2,
            this.txtDetail1Value2});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // txtDetail1Title1
            // 
            this.txtDetail1Title1.BackColor = System.Drawing.Color.Orange;
            this.txtDetail1Title1.BorderColor = System.Drawing.Color.Black;
            this.txtDetail1Title1.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDetail1Title1.ForeColor = System.Drawing.Color.Black;
            this.txtDetail1Title1.Multiline = true;
            this.txtDetail1Title1.Name = "txtDetail1Title1";
            this.txtDetail1Title1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDetail1Title1.StyleName = "S4";
            this.txtDetail1Title1.StylePriority.UseBackColor = false;
            this.txtDetail1Title1.StylePriority.UseBorderColor = false;
            this.txtDetail1Title1.StylePriority.UseFont = false;
            this.txtDetail1Title1.Text = "txtDetail1Title1";
            this.txtDetail1Title1.Weight = 0.08792273597377802D;
            // 
            // txtDetail1Link1
            // 
            this.txtDetail1Link1.Name = "txtDetail1Link1";
            this.txtDetail1Link1.StylePriority.UseTextAlignment = false;
            this.txtDetail1Link1.Text = "-";
            this.txtDetail1Link1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDetail1Link1.Weight = 0.0036776519093819383D;
            // 
            // txtDetail1Value1
            // 
            this.txtDetail1Value1.BorderColor = System.Drawing.Color.Black;
            this.txtDetail1Value1.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtDetail1Value1.ForeColor = System.Drawing.Color.Black;
            this.txtDetail1Value1.Name = "txtDetail1Value1";
            this.txtDetail1Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDetail1Value1.StyleName = "S4";
            this.txtDetail1Value1.StylePriority.UseBorderColor = false;
            this.txtDetail1Value1.StylePriority.UseFont = false;
            this.txtDetail1Value1.Weight = 0.0951360459055492D;
            // 
            // txtDetail1Title2
            // 
            this.txtDetail1Title2.BackColor = System.Drawing.Color.Orange;
            this.txtDetail1Title2.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDetail1Title2.Name = "txtDetail1Title2";
            this.txtDetail1Title2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDetail1Title2.StyleName = "S4";
            this.txtDetail1Title2.StylePriority.UseBackColor = false;
            this.txtDetail1Title2.StylePriority.UseFont = false;
            this.txtDetail1Title2.StylePriority.UsePadding = false;
            this.txtDetail1Title2.Text = "txtDetail1Title2";
            this.txtDetail1Title2.Weight = 0.06872602753877749D;
            // 
            // txtDetail1Link2
            // 
            this.txtDetail1Link2.Name = "txtDetail1Link2";
            this.txtDetail1Link2.Text = "-";
            this.txtDetail1Link2.Weight = 0.003589786916506965D;
            // 
            // txtDetail1Value2
            // 
            this.txtDetail1Value2.BorderColor = System.Drawing.Color.Black;
            this.txtDetail1Value2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VENDER, "Text", "")});
            this.txtDetail1Value2.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtDetail1Value2.ForeColor = System.Drawing.Color.Black;
            this.txtDetail1Value2.Name = "txtDetail1Value2";
            this.txtDetail1Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDetail1Value2.StyleName = "S4";
            this.txtDetail1Value2.StylePriority.UseBorderColor = false;
            this.txtDetail1Value2.StylePriority.UseFont = false;
            this.txtDetail1Value2.Weight = 0.31423608106448886D;
            // 
            // tabDetail0
            // 
            this.tabDetail0.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDetail0.LocationFloat = new DevExpress.Utils.PointFloat(11.74995F, 38.51044F);
            this.tabDetail0.Name = "tabDetail0";
            this.tabDetail0.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow27,
            this.xrTableRow28,
            this.xrTableRow29});
            this.tabDetail0.SizeF = new System.Drawing.SizeF(796.5001F, 115.5311F);
            this.tabDetail0.StylePriority.UseFont = false;
            this.tabDetail0.StylePriority.UseTextAlignment = false;
            this.tabDetail0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtAmount,
            this.txtRemark,
            this.txtProductHpzlValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.Orange;
            this.txtAmount.BorderColor = System.Drawing.Color.Black;
            this.txtAmount.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtAmount.StyleName = "S4";
            this.txtAmount.StylePriority.UseBackColor = false;
            this.txtAmount.StylePriority.UseBorderColor = false;
            this.txtAmount.StylePriority.UseFont = false;
            this.txtAmount.Text = "业务信息：";
            this.txtAmount.Weight = 0.12124656119178309D;
            // 
            // txtRemark
            // 
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Text = "-";
            this.txtRemark.Weight = 0.005071556211257148D;
            // 
            // txtProductHpzlValue
            // 
            this.txtProductHpzlValue.BorderColor = System.Drawing.Color.Black;
            this.txtProductHpzlValue.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtProductHpzlValue.ForeColor = System.Drawing.Color.Black;
            this.txtProductHpzlValue.Name = "txtProductHpzlValue";
            this.txtProductHpzlValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProductHpzlValue.StyleName = "S4";
            this.txtProductHpzlValue.StylePriority.UseBorderColor = false;
            this.txtProductHpzlValue.StylePriority.UseFont = false;
            this.txtProductHpzlValue.Weight = 0.6642540259564513D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.txtProductValue,
            this.txtProductCZHValue,
            this.txtProductCZH});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // txtProductValue
            // 
            this.txtProductValue.BackColor = System.Drawing.Color.Orange;
            this.txtProductValue.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProductValue.Name = "txtProductValue";
            this.txtProductValue.StyleName = "S4";
            this.txtProductValue.StylePriority.UseBackColor = false;
            this.txtProductValue.StylePriority.UseFont = false;
            this.txtProductValue.Text = "发货仓名称：";
            this.txtProductValue.Weight = 0.12019224052049425D;
            // 
            // txtProductCZHValue
            // 
            this.txtProductCZHValue.Name = "txtProductCZHValue";
            this.txtProductCZHValue.Text = "-";
            this.txtProductCZHValue.Weight = 0.005027471482817563D;
            // 
            // txtProductCZH
            // 
            this.txtProductCZH.BorderColor = System.Drawing.Color.Black;
            this.txtProductCZH.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtProductCZH.ForeColor = System.Drawing.Color.Black;
            this.txtProductCZH.Name = "txtProductCZH";
            this.txtProductCZH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProductCZH.StyleName = "S4";
            this.txtProductCZH.StylePriority.UseBorderColor = false;
            this.txtProductCZH.StylePriority.UseFont = false;
            this.txtProductCZH.Weight = 0.6584779829495003D;
            this.txtProductCZH.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtProductCZH_BeforePrint);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.labAmountTitleX,
            this.labLink,
            this.txtProductCode,
            this.txtProductScxh,
            this.txtProductScxhValue,
            this.txtProductHpzl});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // labAmountTitleX
            // 
            this.labAmountTitleX.BackColor = System.Drawing.Color.Orange;
            this.labAmountTitleX.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.labAmountTitleX.Name = "labAmountTitleX";
            this.labAmountTitleX.StyleName = "S4";
            this.labAmountTitleX.StylePriority.UseBackColor = false;
            this.labAmountTitleX.StylePriority.UseFont = false;
            this.labAmountTitleX.Text = "labAmountTitleX";
            this.labAmountTitleX.Weight = 0.1201922412637231D;
            // 
            // labLink
            // 
            this.labLink.Name = "labLink";
            this.labLink.Text = "-";
            this.labLink.Weight = 0.0050274713304964275D;
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderColor = System.Drawing.Color.Black;
            this.txtProductCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.OutDate, "Text", "{0}")});
            this.txtProductCode.Font = new System.Drawing.Font("黑体", 8.25F);
            this.txtProductCode.ForeColor = System.Drawing.Color.Black;
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProductCode.StyleName = "S4";
            this.txtProductCode.StylePriority.UseBorderColor = false;
            this.txtProductCode.StylePriority.UseFont = false;
            this.txtProductCode.Weight = 0.13005306942325687D;
            // 
            // txtProductScxh
            // 
            this.txtProductScxh.BackColor = System.Drawing.Color.Orange;
            this.txtProductScxh.Font = new System.Drawing.Font("黑体", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProductScxh.Name = "txtProductScxh";
            this.txtProductScxh.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProductScxh.StyleName = "S4";
            this.txtProductScxh.StylePriority.UseBackColor = false;
            this.txtProductScxh.StylePriority.UseFont = false;
            this.txtProductScxh.StylePriority.UsePadding = false;
            this.txtProductScxh.Text = "上线批次号：";
            this.txtProductScxh.Weight = 0.09394998725433885D;
            // 
            // txtProductScxhValue
            // 
            this.txtProductScxhValue.Name = "txtProductScxhValue";
            this.txtProductScxhValue.Text = "-";
            this.txtProductScxhValue.Weight = 0.004907292315032542D;
            // 
            // txtProductHpzl
            // 
            this.txtProductHpzl.BorderColor = System.Drawing.Color.Black;
            this.txtProductHpzl.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labUID});
            this.txtProductHpzl.Font = new System.Drawing.Font("Arial", 9.25F);
            this.txtProductHpzl.ForeColor = System.Drawing.Color.Black;
            this.txtProductHpzl.Name = "txtProductHpzl";
            this.txtProductHpzl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtProductHpzl.StylePriority.UseBorderColor = false;
            this.txtProductHpzl.StylePriority.UseFont = false;
            this.txtProductHpzl.StylePriority.UseForeColor = false;
            this.txtProductHpzl.Weight = 0.42956764629439326D;
            // 
            // labUID
            // 
            this.labUID.Font = new System.Drawing.Font("黑体", 8.25F);
            this.labUID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.629395E-05F);
            this.labUID.Name = "labUID";
            this.labUID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labUID.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.labUID.SizeF = new System.Drawing.SizeF(315.409F, 19.25513F);
            this.labUID.StyleName = "S4";
            this.labUID.StylePriority.UseFont = false;
            this.labUID.TextFormatString = "{0}";
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell333});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.StyleName = "S4";
            this.xrTableCell333.Weight = 0.78369770788124068D;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell334});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell334
            // 
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StyleName = "S4";
            this.xrTableCell334.Weight = 0.78369770788124068D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell335});
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            // 
            // xrTableCell335
            // 
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StyleName = "S4";
            this.xrTableCell335.Weight = 0.78369770788124068D;
            // 
            // EarlyPayInRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader1,
            this.GroupHeader6,
            this.GroupFooter6,
            this.GroupFooter7,
            this.PageFooter1,
            this.GroupHeader7});
            this.Margins = new System.Drawing.Printing.Margins(11, 19, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.KeyFldName,
            this.OutDate,
            this.Parameter23,
            this.FmtSpdf,
            this.VENDER,
            this.FmtSpdj,
            this.FmtSpsl,
            this.FmtSpzk,
            this.OSID,
            this.KHSQM,
            this.LEdit});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.S7,
            this.S6,
            this.S4,
            this.S3,
            this.S1,
            this.S0,
            this.S2,
            this.S5,
            this.S8,
            this.S9});
            this.Version = "14.2";
            ((System.ComponentModel.ISupportInitialize)(this.tabContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetail0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Each data row shows one tabContactInfo row, whose even rows take S8 (white) and odd rows
        /// S9 (grey), giving alternating shading. Detail1_BeforePrint runs before each row prints.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// This row has its own BeforePrint handler, tabContactRow1_10_BeforePrint, which runs
        /// separately from the table-level tabLink_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell txtUserName;
        private DevExpress.XtraReports.UI.XRTableCell txtUserNameValue;
        /// <summary>
        /// Both margin bands are zero height, and the report's top and bottom margins are 0, so the
        /// page header starts at the page edge.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        /// <summary>
        /// This footer is level 1. It starts a new page before every group except the first and is
        /// kept together on one page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter1;
        private DevExpress.XtraReports.UI.XRLabel labMsgTitle;
        private DevExpress.XtraReports.UI.XRLabel labDjzt;
        private DevExpress.XtraReports.UI.XRLabel labPageCount;
        /// <summary>
        /// This is a user-name page info shown as "{0}", so it prints the user name beside the
        /// "制单人" label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo labCurPage;
        private DevExpress.XtraReports.UI.XRPageInfo labDate;
        private DevExpress.XtraReports.UI.XRPageInfo labPageInfo;
        private DevExpress.XtraReports.UI.XRLabel labSendMsg;
        private DevExpress.XtraReports.UI.XRPictureBox pic1;
        private DevExpress.XtraReports.UI.XRLabel labUnitName;
        private DevExpress.XtraReports.UI.XRControlStyle S7;
        private DevExpress.XtraReports.UI.XRControlStyle S6;
        private DevExpress.XtraReports.UI.XRControlStyle S4;
        private DevExpress.XtraReports.UI.XRControlStyle S3;
        private DevExpress.XtraReports.UI.XRControlStyle S1;
        private DevExpress.XtraReports.UI.XRControlStyle S0;
        private DevExpress.XtraReports.UI.XRControlStyle S2;
        private DevExpress.XtraReports.UI.XRControlStyle S5;
        private DevExpress.XtraReports.UI.XRControlStyle S8;
        private DevExpress.XtraReports.UI.XRControlStyle S9;
        private DevExpress.XtraReports.UI.XRLabel labKeyFldName;
        private DevExpress.XtraReports.Parameters.Parameter FmtSpdf;
        private DevExpress.XtraReports.Parameters.Parameter FmtSpdj;
        private DevExpress.XtraReports.Parameters.Parameter FmtSpsl;
        /// <summary>
        /// FmtSpzk is a bool that defaults to False.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter FmtSpzk;
        /// <summary>
        /// KHSQM is an int that defaults to 0. Like every parameter here, it is hidden from the
        /// parameter prompt.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter KHSQM;
        private DevExpress.XtraReports.Parameters.Parameter KeyFldName;
        private DevExpress.XtraReports.Parameters.Parameter LEdit;
        /// <summary>
        /// OSID is bound to both the hidden txtOSID cell and labPriceTitle. Renaming the parameter
        /// breaks both bindings.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter OSID;
        /// <summary>
        /// GroupHeader7 shares PageHeader1_BeforePrint with the page header, so that handler runs
        /// once per page and once per level-1 group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        /// <summary>
        /// This footer is level 2 and repeats on every page. It breaks to a new page after every
        /// group except the last.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter7;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel labAddress;
        private DevExpress.XtraReports.Parameters.Parameter Parameter23;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labRowIndex;
        private DevExpress.XtraReports.UI.XRLabel labOrgMsg;
        private DevExpress.XtraReports.UI.XRTable tabHead;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// txtProduct prints through labUserNameBrf_BeforePrint, the handler named for the tips
        /// label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtProduct;
        private DevExpress.XtraReports.UI.XRTableCell txtUnit;
        private DevExpress.XtraReports.UI.XRTableCell txtNum;
        private DevExpress.XtraReports.UI.XRTableCell txtDiscount;
        private DevExpress.XtraReports.UI.XRLabel labSumSubNumLabel;
        private DevExpress.XtraReports.UI.XRLabel labUserSign;
        private DevExpress.XtraReports.UI.XRLabel labAddTime;
        private DevExpress.XtraReports.UI.XRLabel labZT;
        private DevExpress.XtraReports.UI.XRLabel labWMsgZT;
        private DevExpress.XtraReports.UI.XRLabel labCSName;
        private DevExpress.XtraReports.UI.XRLabel labDZRQ;
        private DevExpress.XtraReports.UI.XRLabel labKHName;
        private DevExpress.XtraReports.UI.XRTable tabDetail0;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell txtProductValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell txtProductScxh;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell txtProductHpzl;
        private DevExpress.XtraReports.UI.XRTableCell txtProductCZH;
        private DevExpress.XtraReports.UI.XRTableCell txtProductScxhValue;
        private DevExpress.XtraReports.UI.XRTableCell txtProductHpzlValue;
        private DevExpress.XtraReports.UI.XRTableCell txtProductCZHValue;
        private DevExpress.XtraReports.UI.XRTableCell txtProductCode;
        private DevExpress.XtraReports.UI.XRTableCell labLink;
        /// <summary>
        /// This date-time info sits inside the txtProductHpzl cell and prints in the level-1 group
        /// header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo labUID;
        private DevExpress.XtraReports.UI.XRTable tabDetail1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Title1;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Link1;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Value1;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Title2;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Link2;
        private DevExpress.XtraReports.UI.XRTableCell txtDetail1Value2;
        private DevExpress.XtraReports.UI.XRTableCell txtAmount;
        private DevExpress.XtraReports.UI.XRTableCell txtRemark;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell333;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell334;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell335;
        private DevExpress.XtraReports.Parameters.Parameter OutDate;
        /// <summary>
        /// VENDER feeds both labUnitName in GroupFooter7 and txtDetail1Value2 in the group header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter VENDER;
        private DevExpress.XtraReports.UI.XRTable tabContactInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell txtPhone;
        private DevExpress.XtraReports.UI.XRTableCell txtPhoneTitle;
        private DevExpress.XtraReports.UI.XRTableCell txtUnitName;
        private DevExpress.XtraReports.UI.XRTableCell txtDistrict;
        private DevExpress.XtraReports.UI.XRTableCell txtAddress;
        private DevExpress.XtraReports.UI.XRTableCell txtOSID;
        private DevExpress.XtraReports.UI.XRTableCell labAmountTitleX;
        private DevExpress.XtraReports.UI.XRTableCell labDiscountTitle;
        private DevExpress.XtraReports.UI.XRTableCell labPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel labUserNameBrf;
        /// <summary>
        /// The text binds to UnitName and carries a group-running summary with no function set.
        /// txtSumPrint_BeforePrint runs before the value prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel txtSumPrint;
        /// <summary>
        /// Counts the rows of the current group, for example 12 rows giving 12, and resets per
        /// group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    }
}
