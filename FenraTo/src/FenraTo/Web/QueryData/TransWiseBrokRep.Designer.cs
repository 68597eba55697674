namespace FenraTo.Web.QueryData
{
    using System;
    using DevExpress.XtraReports.UI;
    
    public partial class TransWiseBrokRep : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            TransWiseBrokTable = new DevExpress.XtraReports.UI.XRTable();
            TransWiseBrokTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            @__tbCf_OrderNum = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Brok_BrokName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Brok_BrokPhone = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbcfsName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbcf_ProjectName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Gua_GuaNameDetails = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_GuaranteeClauseContent = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_InvClaDeliveryRateName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbtCf_WayagreementName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_OperatName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Files_FileDate = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Files_FileURL = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_Files_FileName = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_CreateinTax = new DevExpress.XtraReports.UI.XRTableCell();
            @__tbCf_CreatInTaxMoney = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            tbcfctrp = new DevExpress.XtraReports.Parameters.Parameter();
            parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tbCf_DemandName = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_DemandName = new DevExpress.XtraReports.UI.XRLabel();
            tbCf_DemandName1 = new DevExpress.XtraReports.UI.XRLabel();
            parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            __tbcaName = new DevExpress.XtraReports.UI.XRLabel();
            tbCf_CustomerAnalysis_Date = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            __tbCf_CustomerAnalysis_Price_cusPriceName = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_Date = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_IsUlt_IsUlt = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_Price_cusPrice = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_Price_IsHaveTax2 = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_Price_IsHaveTax = new DevExpress.XtraReports.UI.XRLabel();
            __tbCf_CustomerAnalysis_Price_cusPlate = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            @__reportHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            XrPictureBox_Logo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ReportFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            @__styleHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            TransWiseBrokTableRow1 = new DevExpress.XtraReports.UI.XRControlStyle();
            @__styleTableFoot_Client = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle967 = new DevExpress.XtraReports.UI.XRControlStyle();
            @__styleTableRow_Item = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(TransWiseBrokTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { TransWiseBrokTable });
            Detail1.HeightF = 20F;
            Detail1.Name = "Detail1";
            Detail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TransWiseBrokTable
            // 
            TransWiseBrokTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            TransWiseBrokTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            TransWiseBrokTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            TransWiseBrokTable.EvenStyleName = "EvenStyle";
            TransWiseBrokTable.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            TransWiseBrokTable.LocationFloat = new DevExpress.Utils.PointFloat(0.6931152F, 0F);
            TransWiseBrokTable.Name = "TransWiseBrokTable";
            TransWiseBrokTable.OddStyleName = "OddStyle";
            TransWiseBrokTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            TransWiseBrokTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { TransWiseBrokTableRow });
            TransWiseBrokTable.SizeF = new System.Drawing.SizeF(806.3069F, 20F);
            TransWiseBrokTable.StylePriority.UseBorderColor = false;
            TransWiseBrokTable.StylePriority.UseBorderDashStyle = false;
            TransWiseBrokTable.StylePriority.UseBorders = false;
            TransWiseBrokTable.StylePriority.UseBorderWidth = false;
            TransWiseBrokTable.StylePriority.UseFont = false;
            TransWiseBrokTable.StylePriority.UsePadding = false;
            // 
            // TransWiseBrokTableRow
            // 
            TransWiseBrokTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { @__tbCf_OrderNum, @__tbCf_Brok_BrokName, @__tbCf_Brok_BrokPhone, @__tbcfsName, @__tbcf_ProjectName, @__tbCf_Gua_GuaNameDetails, @__tbCf_GuaranteeClauseContent, @__tbCf_InvClaDeliveryRateName, @__tbtCf_WayagreementName, @__tbCf_OperatName, @__tbCf_Files_FileDate, @__tbCf_Files_FileURL, @__tbCf_Files_FileName, @__tbCf_CreateinTax, @__tbCf_CreatInTaxMoney });
            TransWiseBrokTableRow.Name = "TransWiseBrokTableRow";
            TransWiseBrokTableRow.Weight = 0.9407583473908023D;
            // 
            // __tbCf_OrderNum
            // 
            @__tbCf_OrderNum.BorderColor = System.Drawing.Color.Black;
            @__tbCf_OrderNum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_OrderNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_Brok.OrderNum") });
            @__tbCf_OrderNum.EvenStyleName = "EvenStyle";
            @__tbCf_OrderNum.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_OrderNum.ForeColor = System.Drawing.Color.Black;
            @__tbCf_OrderNum.Name = "__tbCf_OrderNum";
            @__tbCf_OrderNum.OddStyleName = "OddStyle";
            @__tbCf_OrderNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbCf_OrderNum.StylePriority.UseBorderColor = false;
            @__tbCf_OrderNum.StylePriority.UsePadding = false;
            @__tbCf_OrderNum.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:\\#\\,\\,}";
            @__tbCf_OrderNum.Summary = xrSummary1;
            @__tbCf_OrderNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_OrderNum.Weight = 0.26406078985075215D;
            @__tbCf_OrderNum.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(TransWiseBrokTableCell_BeforePrint);
            // 
            // __tbCf_Brok_BrokName
            // 
            @__tbCf_Brok_BrokName.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Brok_BrokName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Brok_BrokName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_Brok.BrokName") });
            @__tbCf_Brok_BrokName.EvenStyleName = "EvenStyle";
            @__tbCf_Brok_BrokName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Brok_BrokName.ForeColor = System.Drawing.Color.Black;
            @__tbCf_Brok_BrokName.Name = "__tbCf_Brok_BrokName";
            @__tbCf_Brok_BrokName.OddStyleName = "OddStyle";
            @__tbCf_Brok_BrokName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbCf_Brok_BrokName.StylePriority.UseBorderColor = false;
            @__tbCf_Brok_BrokName.StylePriority.UsePadding = false;
            @__tbCf_Brok_BrokName.StylePriority.UseTextAlignment = false;
            @__tbCf_Brok_BrokName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_Brok_BrokName.Weight = 0.20748555199088947D;
            @__tbCf_Brok_BrokName.WordWrap = false;
            @__tbCf_Brok_BrokName.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(TransWiseBrokTableCell1_BeforePrint);
            // 
            // __tbCf_Brok_BrokPhone
            // 
            @__tbCf_Brok_BrokPhone.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Brok_BrokPhone.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Brok_BrokPhone.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_Brok.BrokPhone") });
            @__tbCf_Brok_BrokPhone.EvenStyleName = "EvenStyle";
            @__tbCf_Brok_BrokPhone.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Brok_BrokPhone.ForeColor = System.Drawing.Color.Black;
            @__tbCf_Brok_BrokPhone.Name = "__tbCf_Brok_BrokPhone";
            @__tbCf_Brok_BrokPhone.OddStyleName = "OddStyle";
            @__tbCf_Brok_BrokPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbCf_Brok_BrokPhone.StylePriority.UseBorderColor = false;
            @__tbCf_Brok_BrokPhone.StylePriority.UsePadding = false;
            @__tbCf_Brok_BrokPhone.StylePriority.UseTextAlignment = false;
            @__tbCf_Brok_BrokPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_Brok_BrokPhone.Weight = 0.1508985897698019D;
            // 
            // __tbcfsName
            // 
            @__tbcfsName.BorderColor = System.Drawing.Color.Black;
            @__tbcfsName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbcfsName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_Inv.InvName") });
            @__tbcfsName.EvenStyleName = "EvenStyle";
            @__tbcfsName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbcfsName.ForeColor = System.Drawing.Color.Black;
            @__tbcfsName.Multiline = true;
            @__tbcfsName.Name = "__tbcfsName";
            @__tbcfsName.OddStyleName = "OddStyle";
            @__tbcfsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbcfsName.StylePriority.UseBorderColor = false;
            @__tbcfsName.StylePriority.UsePadding = false;
            @__tbcfsName.StylePriority.UseTextAlignment = false;
            @__tbcfsName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbcfsName.Weight = 0.16976090751452266D;
            // 
            // __tbcf_ProjectName
            // 
            @__tbcf_ProjectName.BorderColor = System.Drawing.Color.Black;
            @__tbcf_ProjectName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbcf_ProjectName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.ProjectName") });
            @__tbcf_ProjectName.EvenStyleName = "EvenStyle";
            @__tbcf_ProjectName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbcf_ProjectName.ForeColor = System.Drawing.Color.Black;
            @__tbcf_ProjectName.Multiline = true;
            @__tbcf_ProjectName.Name = "__tbcf_ProjectName";
            @__tbcf_ProjectName.OddStyleName = "OddStyle";
            @__tbcf_ProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbcf_ProjectName.StylePriority.UseBorderColor = false;
            @__tbcf_ProjectName.StylePriority.UsePadding = false;
            @__tbcf_ProjectName.StylePriority.UseTextAlignment = false;
            @__tbcf_ProjectName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbcf_ProjectName.Weight = 0.30179716945240137D;
            // 
            // __tbCf_Gua_GuaNameDetails
            // 
            @__tbCf_Gua_GuaNameDetails.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Gua_GuaNameDetails.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Gua_GuaNameDetails.CanGrow = false;
            @__tbCf_Gua_GuaNameDetails.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_Customer.CusName", "") });
            @__tbCf_Gua_GuaNameDetails.EvenStyleName = "EvenStyle";
            @__tbCf_Gua_GuaNameDetails.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Gua_GuaNameDetails.ForeColor = System.Drawing.Color.Black;
            @__tbCf_Gua_GuaNameDetails.Name = "__tbCf_Gua_GuaNameDetails";
            @__tbCf_Gua_GuaNameDetails.OddStyleName = "OddStyle";
            @__tbCf_Gua_GuaNameDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            @__tbCf_Gua_GuaNameDetails.StylePriority.UseBorderColor = false;
            @__tbCf_Gua_GuaNameDetails.StylePriority.UsePadding = false;
            @__tbCf_Gua_GuaNameDetails.StylePriority.UseTextAlignment = false;
            @__tbCf_Gua_GuaNameDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbCf_Gua_GuaNameDetails.Weight = 0.18862322438755652D;
            // 
            // __tbCf_GuaranteeClauseContent
            // 
            @__tbCf_GuaranteeClauseContent.BorderColor = System.Drawing.Color.Black;
            @__tbCf_GuaranteeClauseContent.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_GuaranteeClauseContent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.Creater") });
            @__tbCf_GuaranteeClauseContent.EvenStyleName = "EvenStyle";
            @__tbCf_GuaranteeClauseContent.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_GuaranteeClauseContent.ForeColor = System.Drawing.Color.Black;
            @__tbCf_GuaranteeClauseContent.Multiline = true;
            @__tbCf_GuaranteeClauseContent.Name = "__tbCf_GuaranteeClauseContent";
            @__tbCf_GuaranteeClauseContent.OddStyleName = "OddStyle";
            @__tbCf_GuaranteeClauseContent.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            @__tbCf_GuaranteeClauseContent.StylePriority.UseBorderColor = false;
            @__tbCf_GuaranteeClauseContent.StylePriority.UsePadding = false;
            @__tbCf_GuaranteeClauseContent.StylePriority.UseTextAlignment = false;
            @__tbCf_GuaranteeClauseContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_GuaranteeClauseContent.Weight = 0.1810783014425076D;
            // 
            // __tbCf_InvClaDeliveryRateName
            // 
            @__tbCf_InvClaDeliveryRateName.BorderColor = System.Drawing.Color.Black;
            @__tbCf_InvClaDeliveryRateName.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            @__tbCf_InvClaDeliveryRateName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_InvClaDeliveryRateName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.MaterialInfo") });
            @__tbCf_InvClaDeliveryRateName.EvenStyleName = "EvenStyle";
            @__tbCf_InvClaDeliveryRateName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_InvClaDeliveryRateName.ForeColor = System.Drawing.Color.Black;
            @__tbCf_InvClaDeliveryRateName.Multiline = true;
            @__tbCf_InvClaDeliveryRateName.Name = "__tbCf_InvClaDeliveryRateName";
            @__tbCf_InvClaDeliveryRateName.OddStyleName = "OddStyle";
            @__tbCf_InvClaDeliveryRateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            @__tbCf_InvClaDeliveryRateName.StylePriority.UseBorderColor = false;
            @__tbCf_InvClaDeliveryRateName.StylePriority.UsePadding = false;
            @__tbCf_InvClaDeliveryRateName.StylePriority.UseTextAlignment = false;
            @__tbCf_InvClaDeliveryRateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_InvClaDeliveryRateName.Weight = 0.301797173118172D;
            // 
            // __tbtCf_WayagreementName
            // 
            @__tbtCf_WayagreementName.BorderColor = System.Drawing.Color.Black;
            @__tbtCf_WayagreementName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbtCf_WayagreementName.CanGrow = false;
            @__tbtCf_WayagreementName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.Amount", "") });
            @__tbtCf_WayagreementName.EvenStyleName = "EvenStyle";
            @__tbtCf_WayagreementName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbtCf_WayagreementName.ForeColor = System.Drawing.Color.Black;
            @__tbtCf_WayagreementName.Name = "__tbtCf_WayagreementName";
            @__tbtCf_WayagreementName.NullValueText = "---";
            @__tbtCf_WayagreementName.OddStyleName = "OddStyle";
            @__tbtCf_WayagreementName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            @__tbtCf_WayagreementName.StylePriority.UseBorderColor = false;
            @__tbtCf_WayagreementName.StylePriority.UsePadding = false;
            @__tbtCf_WayagreementName.StylePriority.UseTextAlignment = false;
            @__tbtCf_WayagreementName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbtCf_WayagreementName.Weight = 0.1358087184325598D;
            // 
            // __tbCf_OperatName
            // 
            @__tbCf_OperatName.BorderColor = System.Drawing.Color.Black;
            @__tbCf_OperatName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_OperatName.CanGrow = false;
            @__tbCf_OperatName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.PriceinTaxName", "") });
            @__tbCf_OperatName.EvenStyleName = "EvenStyle";
            @__tbCf_OperatName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_OperatName.Name = "__tbCf_OperatName";
            @__tbCf_OperatName.OddStyleName = "OddStyle";
            @__tbCf_OperatName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            @__tbCf_OperatName.StylePriority.UseBorderColor = false;
            @__tbCf_OperatName.StylePriority.UsePadding = false;
            @__tbCf_OperatName.StylePriority.UseTextAlignment = false;
            @__tbCf_OperatName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbCf_OperatName.Weight = 0.18107830506743147D;
            // 
            // __tbCf_Files_FileDate
            // 
            @__tbCf_Files_FileDate.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Files_FileDate.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Files_FileDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.TaxRate") });
            @__tbCf_Files_FileDate.EvenStyleName = "EvenStyle";
            @__tbCf_Files_FileDate.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Files_FileDate.Multiline = true;
            @__tbCf_Files_FileDate.Name = "__tbCf_Files_FileDate";
            @__tbCf_Files_FileDate.OddStyleName = "OddStyle";
            @__tbCf_Files_FileDate.StylePriority.UseBorderColor = false;
            @__tbCf_Files_FileDate.StylePriority.UsePadding = false;
            @__tbCf_Files_FileDate.StylePriority.UseTextAlignment = false;
            @__tbCf_Files_FileDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_Files_FileDate.Weight = 0.19720038652673744D;
            // 
            // __tbCf_Files_FileURL
            // 
            @__tbCf_Files_FileURL.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Files_FileURL.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Files_FileURL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.Brand") });
            @__tbCf_Files_FileURL.EvenStyleName = "EvenStyle";
            @__tbCf_Files_FileURL.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Files_FileURL.Multiline = true;
            @__tbCf_Files_FileURL.Name = "__tbCf_Files_FileURL";
            @__tbCf_Files_FileURL.OddStyleName = "OddStyle";
            @__tbCf_Files_FileURL.StylePriority.UseBorderColor = false;
            @__tbCf_Files_FileURL.StylePriority.UsePadding = false;
            @__tbCf_Files_FileURL.StylePriority.UseTextAlignment = false;
            @__tbCf_Files_FileURL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            @__tbCf_Files_FileURL.Weight = 0.29322002357244614D;
            // 
            // __tbCf_Files_FileName
            // 
            @__tbCf_Files_FileName.BorderColor = System.Drawing.Color.Black;
            @__tbCf_Files_FileName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_Files_FileName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.Date", "") });
            @__tbCf_Files_FileName.EvenStyleName = "EvenStyle";
            @__tbCf_Files_FileName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_Files_FileName.Name = "__tbCf_Files_FileName";
            @__tbCf_Files_FileName.OddStyleName = "OddStyle";
            @__tbCf_Files_FileName.StylePriority.UseBorderColor = false;
            @__tbCf_Files_FileName.StylePriority.UsePadding = false;
            @__tbCf_Files_FileName.StylePriority.UseTextAlignment = false;
            @__tbCf_Files_FileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbCf_Files_FileName.Weight = 0.12449133059366883D;
            // 
            // __tbCf_CreateinTax
            // 
            @__tbCf_CreateinTax.BorderColor = System.Drawing.Color.Black;
            @__tbCf_CreateinTax.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_CreateinTax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.CreateinTax", "") });
            @__tbCf_CreateinTax.EvenStyleName = "EvenStyle";
            @__tbCf_CreateinTax.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_CreateinTax.Name = "__tbCf_CreateinTax";
            @__tbCf_CreateinTax.OddStyleName = "OddStyle";
            @__tbCf_CreateinTax.StylePriority.UseBorderColor = false;
            @__tbCf_CreateinTax.StylePriority.UsePadding = false;
            @__tbCf_CreateinTax.StylePriority.UseTextAlignment = false;
            @__tbCf_CreateinTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbCf_CreateinTax.Weight = 0.1735333713297247D;
            // 
            // __tbCf_CreatInTaxMoney
            // 
            @__tbCf_CreatInTaxMoney.BorderColor = System.Drawing.Color.Black;
            @__tbCf_CreatInTaxMoney.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            @__tbCf_CreatInTaxMoney.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cf_PlatPriceDetail.CreatInTaxMoney", "") });
            @__tbCf_CreatInTaxMoney.EvenStyleName = "EvenStyle";
            @__tbCf_CreatInTaxMoney.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 6F));
            @__tbCf_CreatInTaxMoney.Name = "__tbCf_CreatInTaxMoney";
            @__tbCf_CreatInTaxMoney.OddStyleName = "OddStyle";
            @__tbCf_CreatInTaxMoney.StylePriority.UseBorderColor = false;
            @__tbCf_CreatInTaxMoney.StylePriority.UsePadding = false;
            @__tbCf_CreatInTaxMoney.StylePriority.UseTextAlignment = false;
            @__tbCf_CreatInTaxMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            @__tbCf_CreatInTaxMoney.Weight = 0.1709303078508524D;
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
            BottomMargin.HeightF = 10.18686F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbcfctrp
            // 
            tbcfctrp.Name = "__tbcfctrp";
            tbcfctrp.Visible = false;
            // 
            // parameter3
            // 
            parameter3.Name = "Parameter1";
            parameter3.Visible = false;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine1, tbCf_DemandName, __tbCf_DemandName, tbCf_DemandName1, xrLabel12, xrLabel13 });
            GroupHeader1.HeightF = 27F;
            GroupHeader1.Level = 3;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // tbCf_DemandName
            // 
            tbCf_DemandName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            tbCf_DemandName.BorderColor = System.Drawing.Color.Transparent;
            tbCf_DemandName.CanGrow = false;
            tbCf_DemandName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            tbCf_DemandName.ForeColor = System.Drawing.Color.DarkOrange;
            tbCf_DemandName.LocationFloat = new DevExpress.Utils.PointFloat(0.6930441F, 2F);
            tbCf_DemandName.Name = "__tbCf_DemandName";
            tbCf_DemandName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            tbCf_DemandName.SizeF = new System.Drawing.SizeF(288.5417F, 25F);
            tbCf_DemandName.StyleName = "__styleHeader";
            tbCf_DemandName.StylePriority.UseBorderColor = false;
            tbCf_DemandName.StylePriority.UseFont = false;
            tbCf_DemandName.StylePriority.UseTextAlignment = false;
            tbCf_DemandName.Text = "客户，需求";
            tbCf_DemandName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tbCf_DemandName.WordWrap = false;
            // 
            // __tbCf_DemandName
            // 
            __tbCf_DemandName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            __tbCf_DemandName.BackColor = System.Drawing.Color.Transparent;
            __tbCf_DemandName.BorderColor = System.Drawing.Color.DarkGray;
            __tbCf_DemandName.CanGrow = false;
            __tbCf_DemandName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold));
            __tbCf_DemandName.ForeColor = System.Drawing.Color.White;
            __tbCf_DemandName.LocationFloat = new DevExpress.Utils.PointFloat(325F, 2F);
            __tbCf_DemandName.Name = "__tbcCf_DemandName_DemandName";
            __tbCf_DemandName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_DemandName.SizeF = new System.Drawing.SizeF(137.5F, 25F);
            __tbCf_DemandName.StyleName = "TransWiseBrokTableRow1";
            __tbCf_DemandName.StylePriority.UseBackColor = false;
            __tbCf_DemandName.StylePriority.UseBorderColor = false;
            __tbCf_DemandName.StylePriority.UseFont = false;
            __tbCf_DemandName.StylePriority.UseTextAlignment = false;
            __tbCf_DemandName.Text = "来源需求";
            __tbCf_DemandName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbCf_DemandName1
            // 
            tbCf_DemandName1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            tbCf_DemandName1.BackColor = System.Drawing.Color.Transparent;
            tbCf_DemandName1.BorderColor = System.Drawing.Color.Transparent;
            tbCf_DemandName1.CanGrow = false;
            tbCf_DemandName1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter4, "Text", "") });
            tbCf_DemandName1.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F));
            tbCf_DemandName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            tbCf_DemandName1.LocationFloat = new DevExpress.Utils.PointFloat(462.5F, 2F);
            tbCf_DemandName1.Name = "__tbCf_DemandName1";
            tbCf_DemandName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            tbCf_DemandName1.SizeF = new System.Drawing.SizeF(191.6667F, 25F);
            tbCf_DemandName1.StyleName = "__styleTableFoot_Client";
            tbCf_DemandName1.StylePriority.UseBackColor = false;
            tbCf_DemandName1.StylePriority.UseBorderColor = false;
            tbCf_DemandName1.StylePriority.UseFont = false;
            tbCf_DemandName1.StylePriority.UseTextAlignment = false;
            tbCf_DemandName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tbCf_DemandName1.WordWrap = false;
            // 
            // parameter4
            // 
            parameter4.Name = "Parameter2";
            parameter4.Visible = false;
            // 
            // xrLabel12
            // 
            xrLabel12.BackColor = System.Drawing.Color.Transparent;
            xrLabel12.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel12.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold));
            xrLabel12.ForeColor = System.Drawing.Color.White;
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(706.5F, 2F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(62.5F, 25F);
            xrLabel12.StyleName = "TransWiseBrokTableRow1";
            xrLabel12.StylePriority.UseBackColor = false;
            xrLabel12.StylePriority.UseBorderColor = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "xrLabel12";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.BackColor = System.Drawing.Color.Transparent;
            xrLabel13.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel13.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F));
            xrLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(769.5F, 2F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(37.5F, 25F);
            xrLabel13.StyleName = "__styleTableFoot_Client";
            xrLabel13.StylePriority.UseBackColor = false;
            xrLabel13.StylePriority.UseBorderColor = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine5, __tbcaName, tbCf_CustomerAnalysis_Date, xrLabel14, xrLabel15 });
            GroupHeader2.HeightF = 22.08337F;
            GroupHeader2.Level = 2;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // __tbcaName
            // 
            __tbcaName.BackColor = System.Drawing.Color.Transparent;
            __tbcaName.CanGrow = false;
            __tbcaName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbcaName.ForeColor = System.Drawing.Color.White;
            __tbcaName.LocationFloat = new DevExpress.Utils.PointFloat(0.69F, 2.083351F);
            __tbcaName.Name = "__tbCustomeraName";
            __tbcaName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            __tbcaName.SizeF = new System.Drawing.SizeF(124.5F, 20F);
            __tbcaName.StyleName = "xrControlStyle2";
            __tbcaName.StylePriority.UseBackColor = false;
            __tbcaName.StylePriority.UseFont = false;
            __tbcaName.StylePriority.UsePadding = false;
            __tbcaName.StylePriority.UseTextAlignment = false;
            __tbcaName.Text = "客户：客户1";
            __tbcaName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            __tbcaName.WordWrap = false;
            // 
            // tbCf_CustomerAnalysis_Date
            // 
            tbCf_CustomerAnalysis_Date.BackColor = System.Drawing.Color.Transparent;
            tbCf_CustomerAnalysis_Date.BorderColor = System.Drawing.Color.Black;
            tbCf_CustomerAnalysis_Date.CanGrow = false;
            tbCf_CustomerAnalysis_Date.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            tbCf_CustomerAnalysis_Date.ForeColor = System.Drawing.Color.White;
            tbCf_CustomerAnalysis_Date.LocationFloat = new DevExpress.Utils.PointFloat(324.1637F, 2.083351F);
            tbCf_CustomerAnalysis_Date.Name = "tbCf_CustomerAnalysis_Date";
            tbCf_CustomerAnalysis_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            tbCf_CustomerAnalysis_Date.SizeF = new System.Drawing.SizeF(138.3363F, 20.00002F);
            tbCf_CustomerAnalysis_Date.StyleName = "xrControlStyle2";
            tbCf_CustomerAnalysis_Date.StylePriority.UseBackColor = false;
            tbCf_CustomerAnalysis_Date.StylePriority.UseBorderColor = false;
            tbCf_CustomerAnalysis_Date.StylePriority.UseFont = false;
            tbCf_CustomerAnalysis_Date.StylePriority.UsePadding = false;
            tbCf_CustomerAnalysis_Date.StylePriority.UseTextAlignment = false;
            tbCf_CustomerAnalysis_Date.Text = "2021-10-15";
            tbCf_CustomerAnalysis_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tbCf_CustomerAnalysis_Date.WordWrap = false;
            // 
            // xrLabel14
            // 
            xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter5, "Text", "") });
            xrLabel14.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F));
            xrLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(462.6173F, 2.083351F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(273.1215F, 20.00002F);
            xrLabel14.StyleName = "__styleTableRow_Item";
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UsePadding = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // parameter5
            // 
            parameter5.Name = "Parameter3";
            parameter5.Visible = false;
            // 
            // xrLabel15
            // 
            xrLabel15.BackColor = System.Drawing.Color.Transparent;
            xrLabel15.CanGrow = false;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter2, "Text", "") });
            xrLabel15.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F));
            xrLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(125.19F, 2.083351F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(174.5846F, 20.00002F);
            xrLabel15.StyleName = "__styleTableRow_Item";
            xrLabel15.StylePriority.UseBackColor = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UsePadding = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // parameter2
            // 
            parameter2.Name = "Parameter5";
            parameter2.Visible = false;
            // 
            // parameter6
            // 
            parameter6.Name = "Parameter6";
            parameter6.Visible = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { __tbCf_CustomerAnalysis_Price_cusPriceName, __tbCf_CustomerAnalysis_Date, __tbCf_CustomerAnalysis_IsUlt_IsUlt, xrLabel1, __tbCf_CustomerAnalysis_Price_cusPrice, __tbCf_CustomerAnalysis_Price_IsHaveTax2, __tbCf_CustomerAnalysis_Price_IsHaveTax, __tbCf_CustomerAnalysis_Price_cusPlate, xrLabel17, xrLabel10, xrLabel7, xrLabel8, xrLabel5, xrLabel6, xrLabel4, xrLabel2, xrLabel3 });
            GroupHeader3.HeightF = 50F;
            GroupHeader3.Level = 1;
            GroupHeader3.Name = "GroupHeader3";
            GroupHeader3.RepeatEveryPage = true;
            // 
            // __tbCf_CustomerAnalysis_Price_cusPriceName
            // 
            __tbCf_CustomerAnalysis_Price_cusPriceName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            __tbCf_CustomerAnalysis_Price_cusPriceName.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPriceName.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Price_cusPriceName.CanGrow = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Price_cusPriceName.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPriceName.LocationFloat = new DevExpress.Utils.PointFloat(340.69F, 0F);
            __tbCf_CustomerAnalysis_Price_cusPriceName.Name = "__tbCf_CustomerAnalysis_Price_cusPriceName";
            __tbCf_CustomerAnalysis_Price_cusPriceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Price_cusPriceName.SizeF = new System.Drawing.SizeF(212F, 25F);
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Price_cusPriceName.Text = "客户方含税";
            __tbCf_CustomerAnalysis_Price_cusPriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_Price_cusPriceName.WordWrap = false;
            // 
            // __tbCf_CustomerAnalysis_Date
            // 
            __tbCf_CustomerAnalysis_Date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            __tbCf_CustomerAnalysis_Date.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Date.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Date.CanGrow = false;
            __tbCf_CustomerAnalysis_Date.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Date.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Date.LocationFloat = new DevExpress.Utils.PointFloat(552.69F, 0F);
            __tbCf_CustomerAnalysis_Date.Name = "__tbCf_CustomerAnalysis_Date";
            __tbCf_CustomerAnalysis_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Date.SizeF = new System.Drawing.SizeF(254.3069F, 25F);
            __tbCf_CustomerAnalysis_Date.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Date.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Date.Text = "项目";
            __tbCf_CustomerAnalysis_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_Date.WordWrap = false;
            // 
            // __tbCf_CustomerAnalysis_IsUlt_IsUlt
            // 
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.BackColor = System.Drawing.Color.CornflowerBlue;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.CanGrow = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.LocationFloat = new DevExpress.Utils.PointFloat(0.69F, 0F);
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.Name = "__tbCf_CustomerAnalysis_IsUlt_IsUlt";
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.SizeF = new System.Drawing.SizeF(70F, 50F);
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.Text = "包含";
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_IsUlt_IsUlt.WordWrap = false;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel1.BorderColor = System.Drawing.Color.Black;
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel1.CanGrow = false;
            xrLabel1.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel1.ForeColor = System.Drawing.Color.Black;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(70.69F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(55F, 50F);
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseBorderColor = false;
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UsePadding = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel1.WordWrap = false;
            // 
            // __tbCf_CustomerAnalysis_Price_cusPrice
            // 
            __tbCf_CustomerAnalysis_Price_cusPrice.BackColor = System.Drawing.Color.CornflowerBlue;
            __tbCf_CustomerAnalysis_Price_cusPrice.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Price_cusPrice.CanGrow = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Price_cusPrice.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPrice.LocationFloat = new DevExpress.Utils.PointFloat(125.69F, 0F);
            __tbCf_CustomerAnalysis_Price_cusPrice.Name = "__tbCf_CustomerAnalysis_Price_cusPrice";
            __tbCf_CustomerAnalysis_Price_cusPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Price_cusPrice.SizeF = new System.Drawing.SizeF(40F, 50F);
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Price_cusPrice.Text = "零售价";
            __tbCf_CustomerAnalysis_Price_cusPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_Price_cusPrice.WordWrap = false;
            // 
            // __tbCf_CustomerAnalysis_Price_IsHaveTax2
            // 
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.BackColor = System.Drawing.Color.CornflowerBlue;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.CanGrow = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.LocationFloat = new DevExpress.Utils.PointFloat(165.69F, 0F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.Name = "__tbCf_CustomerAnalysis_Price_IsHaveTax2";
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.SizeF = new System.Drawing.SizeF(45F, 50F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.Text = "未含税";
            __tbCf_CustomerAnalysis_Price_IsHaveTax2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // __tbCf_CustomerAnalysis_Price_IsHaveTax
            // 
            __tbCf_CustomerAnalysis_Price_IsHaveTax.BackColor = System.Drawing.Color.CornflowerBlue;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.CanGrow = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Price_IsHaveTax.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.LocationFloat = new DevExpress.Utils.PointFloat(210.69F, 0F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax.Name = "__tbCf_CustomerAnalysis_Price_IsHaveTax";
            __tbCf_CustomerAnalysis_Price_IsHaveTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax.SizeF = new System.Drawing.SizeF(80F, 50F);
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.Text = "规格";
            __tbCf_CustomerAnalysis_Price_IsHaveTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_Price_IsHaveTax.WordWrap = false;
            // 
            // __tbCf_CustomerAnalysis_Price_cusPlate
            // 
            __tbCf_CustomerAnalysis_Price_cusPlate.BackColor = System.Drawing.Color.CornflowerBlue;
            __tbCf_CustomerAnalysis_Price_cusPlate.BorderColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPlate.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            __tbCf_CustomerAnalysis_Price_cusPlate.CanGrow = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            __tbCf_CustomerAnalysis_Price_cusPlate.ForeColor = System.Drawing.Color.Black;
            __tbCf_CustomerAnalysis_Price_cusPlate.LocationFloat = new DevExpress.Utils.PointFloat(290.69F, 0F);
            __tbCf_CustomerAnalysis_Price_cusPlate.Name = "__tbCf_CustomerAnalysis_Price_cusPlate";
            __tbCf_CustomerAnalysis_Price_cusPlate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            __tbCf_CustomerAnalysis_Price_cusPlate.SizeF = new System.Drawing.SizeF(50F, 50F);
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseBackColor = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseBorderColor = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseBorders = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseFont = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseForeColor = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UsePadding = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.StylePriority.UseTextAlignment = false;
            __tbCf_CustomerAnalysis_Price_cusPlate.Text = "差额率";
            __tbCf_CustomerAnalysis_Price_cusPlate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            __tbCf_CustomerAnalysis_Price_cusPlate.WordWrap = false;
            // 
            // xrLabel17
            // 
            xrLabel17.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel17.BorderColor = System.Drawing.Color.Black;
            xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel17.CanGrow = false;
            xrLabel17.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel17.ForeColor = System.Drawing.Color.Black;
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(340.69F, 24.99999F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(48F, 25F);
            xrLabel17.StylePriority.UseBackColor = false;
            xrLabel17.StylePriority.UseBorderColor = false;
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseForeColor = false;
            xrLabel17.StylePriority.UsePadding = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "跌价幅度";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel17.WordWrap = false;
            // 
            // xrLabel10
            // 
            xrLabel10.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel10.BorderColor = System.Drawing.Color.Black;
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel10.CanGrow = false;
            xrLabel10.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel10.ForeColor = System.Drawing.Color.Black;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(388.69F, 24.99999F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(80F, 25F);
            xrLabel10.StylePriority.UseBackColor = false;
            xrLabel10.StylePriority.UseBorderColor = false;
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.StylePriority.UsePadding = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "规格类型";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel10.WordWrap = false;
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel7.BorderColor = System.Drawing.Color.Black;
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel7.CanGrow = false;
            xrLabel7.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel7.ForeColor = System.Drawing.Color.Black;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(468.69F, 24.99999F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(36F, 25F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseBorderColor = false;
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UsePadding = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "是否";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel7.WordWrap = false;
            // 
            // xrLabel8
            // 
            xrLabel8.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel8.BorderColor = System.Drawing.Color.Black;
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel8.CanGrow = false;
            xrLabel8.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel8.ForeColor = System.Drawing.Color.Black;
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(504.69F, 24.99999F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(48F, 25F);
            xrLabel8.StylePriority.UseBackColor = false;
            xrLabel8.StylePriority.UseBorderColor = false;
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.StylePriority.UsePadding = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "优先级";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel8.WordWrap = false;
            // 
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel5.BorderColor = System.Drawing.Color.Black;
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel5.CanGrow = false;
            xrLabel5.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel5.ForeColor = System.Drawing.Color.Black;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(552.69F, 24.99999F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(48F, 25F);
            xrLabel5.StylePriority.UseBackColor = false;
            xrLabel5.StylePriority.UseBorderColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UsePadding = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "跌价幅度";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel5.WordWrap = false;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel6.BorderColor = System.Drawing.Color.Black;
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel6.CanGrow = false;
            xrLabel6.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel6.ForeColor = System.Drawing.Color.Black;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(600.69F, 24.99999F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(82F, 25F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseBorderColor = false;
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.StylePriority.UsePadding = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "规格类型";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel6.WordWrap = false;
            // 
            // xrLabel4
            // 
            xrLabel4.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel4.BorderColor = System.Drawing.Color.Black;
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel4.CanGrow = false;
            xrLabel4.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel4.ForeColor = System.Drawing.Color.Black;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(682.69F, 24.99999F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(33F, 25F);
            xrLabel4.StylePriority.UseBackColor = false;
            xrLabel4.StylePriority.UseBorderColor = false;
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.StylePriority.UsePadding = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "是否";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel2.BorderColor = System.Drawing.Color.Black;
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel2.CanGrow = false;
            xrLabel2.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel2.ForeColor = System.Drawing.Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(715.69F, 24.99999F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(46F, 25F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseBorderColor = false;
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "优先级";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel2.WordWrap = false;
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.CornflowerBlue;
            xrLabel3.BorderColor = System.Drawing.Color.Black;
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel3.CanGrow = false;
            xrLabel3.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel3.ForeColor = System.Drawing.Color.Black;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(761.69F, 25F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(45.31F, 25F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "客户方";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel3.WordWrap = false;
            // 
            // parameter1
            // 
            parameter1.Name = "Parameter4";
            parameter1.Visible = false;
            // 
            // __reportHeaderBand
            // 
            @__reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2, xrPageInfo1, xrLabel27, xrLabel22, xrLabel23, xrLabel25, xrLabel21, xrPageInfo3, XrPictureBox_Logo });
            @__reportHeaderBand.HeightF = 90F;
            @__reportHeaderBand.Name = "__reportHeaderBand";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(398.8822F, 0.713506F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseForeColor = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(69.65813F, 0.1718993F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(93.33282F, 18F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseForeColor = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo1.TextFormatString = "第{0}页，共{1}页 ";
            // 
            // xrLabel27
            // 
            xrLabel27.BorderColor = System.Drawing.Color.Transparent;
            xrLabel27.CanGrow = false;
            xrLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(tbcfctrp, "Text", "") });
            xrLabel27.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0.69F, 25F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(604.2736F, 23F);
            xrLabel27.StyleName = "__styleHeader";
            xrLabel27.StylePriority.UseBorderColor = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel27.WordWrap = false;
            // 
            // xrLabel22
            // 
            xrLabel22.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel22.ForeColor = System.Drawing.Color.Black;
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(332.2622F, 0.7135091F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseForeColor = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "打印日期：";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            xrLabel23.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel23.ForeColor = System.Drawing.Color.Black;
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.713506F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(68.96259F, 18F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseForeColor = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "xrLabel23";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            xrLabel25.BorderColor = System.Drawing.Color.Transparent;
            xrLabel25.CanGrow = false;
            xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter3, "Text", "") });
            xrLabel25.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F));
            xrLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0.6930441F, 50.45834F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(593.8158F, 39.54166F);
            xrLabel25.StyleName = "__styleHeader";
            xrLabel25.StylePriority.UseBorderColor = false;
            xrLabel25.StylePriority.UseFont = false;
            // 
            // xrLabel21
            // 
            xrLabel21.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel21.ForeColor = System.Drawing.Color.Black;
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(685.0262F, 0.7135091F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseForeColor = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "根据日期：";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrPageInfo3.ForeColor = System.Drawing.Color.Black;
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(751.1095F, 0.1719069F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo3.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.StylePriority.UseForeColor = false;
            xrPageInfo3.StylePriority.UseTextAlignment = false;
            xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo3.TextFormatString = "第{0}页";
            // 
            // XrPictureBox_Logo
            // 
            XrPictureBox_Logo.LocationFloat = new DevExpress.Utils.PointFloat(630.8596F, 25F);
            XrPictureBox_Logo.Name = "XrPictureBox_Logo";
            XrPictureBox_Logo.SizeF = new System.Drawing.SizeF(155F, 55F);
            XrPictureBox_Logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = System.Drawing.Color.Black;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.69F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(806.3069F, 2F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine2 });
            ReportFooter.HeightF = 20.83333F;
            ReportFooter.Level = 1;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.RepeatEveryPage = true;
            // 
            // xrLine2
            // 
            xrLine2.ForeColor = System.Drawing.Color.Black;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.6931152F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(806.3069F, 2F);
            xrLine2.StylePriority.UseBackColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine3, xrLabel33, xrLabel31, xrLabel32, xrLabel28, xrLabel30, xrLabel29 });
            GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("WorkplanId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("CustomerWorkplanId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("InvId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader4.HeightF = 22F;
            GroupHeader4.Name = "GroupHeader4";
            // 
            // xrLabel33
            // 
            xrLabel33.BackColor = System.Drawing.Color.Transparent;
            xrLabel33.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel33.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel33.KeepTogether = true;
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(0.6931152F, 0F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.SizeF = new System.Drawing.SizeF(65F, 20F);
            xrLabel33.StyleName = "xrControlStyle2";
            xrLabel33.StylePriority.UseBackColor = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UsePadding = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "xrLabel33";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            xrLabel31.BackColor = System.Drawing.Color.Transparent;
            xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "WorkplanId") });
            xrLabel31.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel31.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(66.76011F, 0F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(98.92989F, 20F);
            xrLabel31.StyleName = "__styleTableRow_Item";
            xrLabel31.StylePriority.UseBackColor = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            xrLabel32.BackColor = System.Drawing.Color.Transparent;
            xrLabel32.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel32.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel32.KeepTogether = true;
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(192.9376F, 0F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.SizeF = new System.Drawing.SizeF(72.95789F, 20F);
            xrLabel32.StyleName = "xrControlStyle2";
            xrLabel32.StylePriority.UseBackColor = false;
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UsePadding = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.Text = "xrLabel32";
            xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            xrLabel28.BackColor = System.Drawing.Color.Transparent;
            xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomerWorkplanId") });
            xrLabel28.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel28.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(266.8954F, 0F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(120.374F, 20F);
            xrLabel28.StyleName = "__styleTableRow_Item";
            xrLabel28.StylePriority.UseBackColor = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel30
            // 
            xrLabel30.BackColor = System.Drawing.Color.Transparent;
            xrLabel30.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel30.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel30.KeepTogether = true;
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(405.3493F, 0F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.SizeF = new System.Drawing.SizeF(88.08823F, 20F);
            xrLabel30.StyleName = "xrControlStyle2";
            xrLabel30.StylePriority.UseBackColor = false;
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UsePadding = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.Text = "xrLabel30";
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            xrLabel29.BackColor = System.Drawing.Color.Transparent;
            xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvId") });
            xrLabel29.Font = (DevExpress.Drawing.DXFont)(new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            xrLabel29.ForeColor = System.Drawing.Color.OrangeRed;
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(493.4376F, 0F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(139.625F, 20F);
            xrLabel29.StyleName = "__styleTableRow_Item";
            xrLabel29.StylePriority.UseBackColor = false;
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // __styleHeader
            // 
            @__styleHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            @__styleHeader.Name = "__styleHeader";
            // 
            // TransWiseBrokTableRow1
            // 
            TransWiseBrokTableRow1.BackColor = System.Drawing.Color.White;
            TransWiseBrokTableRow1.ForeColor = System.Drawing.Color.Black;
            TransWiseBrokTableRow1.Name = "TransWiseBrokTableRow1";
            // 
            // __styleTableFoot_Client
            // 
            @__styleTableFoot_Client.BackColor = System.Drawing.Color.White;
            @__styleTableFoot_Client.ForeColor = System.Drawing.Color.Black;
            @__styleTableFoot_Client.Name = "__styleTableFoot_Client";
            // 
            // xrControlStyle967
            // 
            xrControlStyle967.BackColor = System.Drawing.Color.White;
            xrControlStyle967.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            xrControlStyle967.Name = "xrControlStyle2";
            // 
            // __styleTableRow_Item
            // 
            @__styleTableRow_Item.BackColor = System.Drawing.Color.White;
            @__styleTableRow_Item.ForeColor = System.Drawing.Color.Black;
            @__styleTableRow_Item.Name = "__styleTableRow_Item";
            // 
            // xrControlStyle2
            // 
            xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            xrControlStyle2.ForeColor = System.Drawing.Color.Black;
            xrControlStyle2.Name = "xrControlStyle4";
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle5
            // 
            xrControlStyle5.BackColor = System.Drawing.Color.Orange;
            xrControlStyle5.ForeColor = System.Drawing.Color.White;
            xrControlStyle5.Name = "xrControlStyle5";
            // 
            // xrControlStyle3
            // 
            xrControlStyle3.BackColor = System.Drawing.Color.White;
            xrControlStyle3.ForeColor = System.Drawing.Color.Black;
            xrControlStyle3.Name = "EvenStyle";
            // 
            // xrControlStyle4
            // 
            xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            xrControlStyle4.ForeColor = System.Drawing.Color.Black;
            xrControlStyle4.Name = "OddStyle";
            // 
            // xrLine5
            // 
            xrLine5.ForeColor = System.Drawing.Color.Black;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0.6931152F, 0.08335114F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(806.3069F, 2F);
            xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLine3
            // 
            xrLine3.ForeColor = System.Drawing.Color.Black;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0.6900635F, 20F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(806.3069F, 2.000001F);
            xrLine3.StylePriority.UseForeColor = false;
            // 
            // TransWiseBrokRep
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1, TopMargin, BottomMargin, GroupHeader1, GroupHeader2, GroupHeader3, @__reportHeaderBand, ReportFooter, GroupHeader4 });
            Margins = (DevExpress.Drawing.DXMargins)(new System.Drawing.Printing.Margins(10, 10, 10, 10));
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { parameter1, tbcfctrp, parameter4, parameter3, parameter2, parameter5, parameter6 });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { @__styleHeader, TransWiseBrokTableRow1, @__styleTableFoot_Client, xrControlStyle967, @__styleTableRow_Item, xrControlStyle2, xrControlStyle1, xrControlStyle5, xrControlStyle3, xrControlStyle4 });
            Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)TransWiseBrokTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
    }
}
