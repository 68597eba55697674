namespace FenraTo.Web.Reports {
    public partial class CommonBSEregulation_Galvinia : DevExpress.XtraReports.UI.XtraReport {

        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonBSEregulation_Galvinia));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.groupFooterBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFishHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichSchedule2Lanrorex = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrFooterPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableFooterLogo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1_footerLogo = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1_footerLogo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBoxFooterLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tblFooterTerm = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2_Terms = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1_Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2_Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1_Terms = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1_Car = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3_Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1_Terms1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2_Terms1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2Client = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3Client = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1_footer1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1Broker = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2Broker = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3_footer1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4_footer1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2footer11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3footer11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2_footer1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4footer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3_footer2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3Footer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2footer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4footer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1_footer2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1footer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2footer21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3footer21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1_footer3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1footer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2footer31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3footer31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1__c1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1__c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1__c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7__c1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14__c1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8__c1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1_header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBoxHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableIndex = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowIndex = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellIndexDateVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5__c10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7__c10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6__c10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8__c10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichSchedule2Lanrorex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooterLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1__c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 3F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 10F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupFooterBand
            // 
            this.groupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8,
            this.xrTable7__c1,
            this.xrTable5__c1,
            this.xrTable4__c1,
            this.xrTable6__c1,
            this.xrTable3__c1,
            this.xrTable1__c1,
            this.xrLabel7__c1,
            this.xrLabel14__c1,
            this.xrLabel8__c1,
            this.xrLine1,
            this.xrTable2,
            this.xrTable7,
            this.xrPictureBoxHeader,
            this.xrTableIndex,
            this.xrLabel10,
            this.xrLabel5,
            this.xrLabel3,
            this.xrLabel11,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLabel23,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel18,
            this.xrLabel27,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLabel30,
            this.xrLabel31,
            this.xrLabel32,
            this.xrLabel33,
            this.xrLabel34,
            this.xrLabel35,
            this.xrLabel36,
            this.xrTable3,
            this.xrTable4,
            this.xrPictureBox2});
            this.groupFooterBand.HeightF = 342.3449F;
            this.groupFooterBand.Level = 1;
            this.groupFooterBand.Name = "groupFooterBand";
            this.groupFooterBand.Visible = false;
            // 
            // groupFishHeaderBand
            // 
            this.groupFishHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.xrRichSchedule2Lanrorex});
            this.groupFishHeaderBand.HeightF = 484.9792F;
            this.groupFishHeaderBand.Name = "groupFishHeaderBand";

            // 
            // xrRichText1
            // 
            this.xrRichText1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichText1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(9.9998F, 5.208333F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 2, 2, 100F);
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(778.0002F, 476.9792F);
            this.xrRichText1.StylePriority.UseBorderDashStyle = false;
            this.xrRichText1.StylePriority.UseBorders = false;
            this.xrRichText1.StylePriority.UseFont = false;
            this.xrRichText1.StylePriority.UseForeColor = false;
            this.xrRichText1.StylePriority.UsePadding = false;
            // 
            // xrRichSchedule2Lanrorex
            // 
            this.xrRichSchedule2Lanrorex.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrRichSchedule2Lanrorex.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichSchedule2Lanrorex.CanGrow = false;
            this.xrRichSchedule2Lanrorex.CanShrink = true;
            this.xrRichSchedule2Lanrorex.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrRichSchedule2Lanrorex.LocationFloat = new DevExpress.Utils.PointFloat(9.9998F, 482.9792F);
            this.xrRichSchedule2Lanrorex.Name = "xrRichSchedule2Lanrorex";
            this.xrRichSchedule2Lanrorex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 2, 100F);
            this.xrRichSchedule2Lanrorex.SerializableRtfString = resources.GetString("xrRichSchedule2Lanrorex.SerializableRtfString");
            this.xrRichSchedule2Lanrorex.SizeF = new System.Drawing.SizeF(778.0002F, 2F);
            this.xrRichSchedule2Lanrorex.StylePriority.UseBorderDashStyle = false;
            this.xrRichSchedule2Lanrorex.StylePriority.UseBorders = false;
            this.xrRichSchedule2Lanrorex.StylePriority.UseFont = false;
            this.xrRichSchedule2Lanrorex.StylePriority.UseForeColor = false;
            this.xrRichSchedule2Lanrorex.StylePriority.UsePadding = false;

            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Weight = 1.2554805746863256D;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Weight = 0.48515065628302534D;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-07F, 3.051758E-05F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(92.23522F, 13.49995F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UsePadding = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPageInfo1.TextFormatString = "0 / {0}";
            this.xrPageInfo1.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Weight = 2.0801472535936374D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLabel2,
            this.xrLabel6,
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "!NSE_CM!";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 1.9294337500817784D;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Weight = 2.3057760560754548D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLabel14,
            this.xrTableCell2});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.4073983274105277D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Weight = 2.733418620451972D;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.Weight = 3.266581379548028D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrPageInfo2,
            this.xrTableCell13});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.5926016725894724D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Weight = 2.7334183841268276D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Weight = 3.2665816158731724D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell4});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.RowSpan = 3;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Weight = 1.9294330355329923D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell11.Weight = 2.3057769235608525D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell10});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell16.Weight = 1.8138033730328444D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "CM";
            this.xrTableCell8.Weight = 0.09177613537767434D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 2.1101679183462556D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "C";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell19.Weight = 0.1671017920593827D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell9,
            this.xrTableCell8,
            this.xrTableCell16});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 1.929433112807287D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 2.1386747707714546D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "S";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell23.Weight = 0.1671018494952261D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell22,
            this.xrTableCell21});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(8.5F, 3F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2,
            this.xrTableRow6,
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(779.8032F, 94.49999F);
            this.xrTable1.Visible = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(432.0654F, 30.00012F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(100F, 35F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox1.StylePriority.UseBorders = false;

            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFooterPageInfo,
            this.xrTableFooterLogo,
            this.xrPictureBoxFooterLogo,
            this.tblFooterTerm,
            this.xrPictureBox1,
            this.xrTable1});
            this.PageFooter.HeightF = 175.5708F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageFooter.Visible = false;

            // 
            // xrFooterPageInfo
            // 
            this.xrFooterPageInfo.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrFooterPageInfo.ForeColor = System.Drawing.Color.Black;
            this.xrFooterPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(8.5F, 152.5562F);
            this.xrFooterPageInfo.Name = "xrFooterPageInfo";
            this.xrFooterPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrFooterPageInfo.SizeF = new System.Drawing.SizeF(110.8568F, 18.00002F);
            this.xrFooterPageInfo.StylePriority.UseBackColor = false;
            this.xrFooterPageInfo.StylePriority.UseFont = false;
            this.xrFooterPageInfo.StylePriority.UseForeColor = false;
            this.xrFooterPageInfo.StylePriority.UsePadding = false;
            this.xrFooterPageInfo.StylePriority.UseTextAlignment = false;
            this.xrFooterPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFooterPageInfo.TextFormatString = "0 / {0}";
            this.xrFooterPageInfo.Visible = false;
            // 
            // xrTableFooterLogo
            // 
            this.xrTableFooterLogo.LocationFloat = new DevExpress.Utils.PointFloat(119.0268F, 152.5562F);
            this.xrTableFooterLogo.Name = "xrTableFooterLogo";
            this.xrTableFooterLogo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1_footerLogo});
            this.xrTableFooterLogo.SizeF = new System.Drawing.SizeF(668.8031F, 18.00002F);
            this.xrTableFooterLogo.Visible = false;
            // 
            // xrTableRow1_footerLogo
            // 
            this.xrTableRow1_footerLogo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1_footerLogo});
            this.xrTableRow1_footerLogo.Name = "xrTableRow1_footerLogo";
            this.xrTableRow1_footerLogo.Weight = 1D;
            // 
            // xrTableCell1_footerLogo
            // 
            this.xrTableCell1_footerLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1_footerLogo.Name = "xrTableCell1_footerLogo";
            this.xrTableCell1_footerLogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell1_footerLogo.StylePriority.UseBorders = false;
            this.xrTableCell1_footerLogo.StylePriority.UseFont = false;
            this.xrTableCell1_footerLogo.StylePriority.UsePadding = false;
            this.xrTableCell1_footerLogo.StylePriority.UseTextAlignment = false;
            this.xrTableCell1_footerLogo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1_footerLogo.Weight = 3.0233522672473896D;
            // 
            // xrPictureBoxFooterLogo
            // 
            this.xrPictureBoxFooterLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBoxFooterLogo.LocationFloat = new DevExpress.Utils.PointFloat(402.6334F, 32.00013F);
            this.xrPictureBoxFooterLogo.Name = "xrPictureBoxFooterLogo";
            this.xrPictureBoxFooterLogo.SizeF = new System.Drawing.SizeF(93.99088F, 35F);
            this.xrPictureBoxFooterLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBoxFooterLogo.StylePriority.UseBorders = false;
            this.xrPictureBoxFooterLogo.Visible = false;
            // 
            // tblFooterTerm
            // 
            this.tblFooterTerm.LocationFloat = new DevExpress.Utils.PointFloat(8.5F, 5F);
            this.tblFooterTerm.Name = "tblFooterTerm";
            this.tblFooterTerm.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2_Terms,
            this.xrTableRow1_Terms,
            this.xrTableRow1_Terms1,
            this.xrTableRow2_Terms1,
            this.xrTableRow1_footer1,
            this.xrTableRow3_footer1,
            this.xrTableRow4_footer1,
            this.xrTableRow2_footer1,
            this.xrTableRow3_footer2,
            this.xrTableRow1_footer2,
            this.xrTableRow1_footer3});
            this.tblFooterTerm.SizeF = new System.Drawing.SizeF(779.8032F, 148.5F);
            // 
            // xrTableRow2_Terms
            // 
            this.xrTableRow2_Terms.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1_Terms,
            this.xrTableCell2_Terms});
            this.xrTableRow2_Terms.Name = "xrTableRow2_Terms";
            this.xrTableRow2_Terms.Weight = 1D;
            // 
            // xrTableCell1_Terms
            // 
            this.xrTableCell1_Terms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1_Terms.Name = "xrTableCell1_Terms";
            this.xrTableCell1_Terms.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell1_Terms.StylePriority.UseFont = false;
            this.xrTableCell1_Terms.StylePriority.UsePadding = false;
            this.xrTableCell1_Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell1_Terms.Text = "Payments to Be Made To";
            this.xrTableCell1_Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1_Terms.Weight = 2.0862764472524162D;
            // 
            // xrTableCell2_Terms
            // 
            this.xrTableCell2_Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2_Terms.Name = "xrTableCell2_Terms";
            this.xrTableCell2_Terms.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell2_Terms.StylePriority.UseFont = false;
            this.xrTableCell2_Terms.StylePriority.UsePadding = false;
            this.xrTableCell2_Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell2_Terms.Text = "";
            this.xrTableCell2_Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2_Terms.Weight = 2.1489332858215517D;
            // 
            // xrTableRow1_Terms
            // 
            this.xrTableRow1_Terms.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1_Car,
            this.xrTableCell3_Terms,
            this.xrTableCell4Terms,
            this.xrTableCell2Terms});
            this.xrTableRow1_Terms.Name = "xrTableRow1_Terms";
            this.xrTableRow1_Terms.Weight = 1D;
            // 
            // xrTableCell1_Car
            // 
            this.xrTableCell1_Car.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell1_Car.Name = "xrTableCell1_Car";
            this.xrTableCell1_Car.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell1_Car.StylePriority.UseFont = false;
            this.xrTableCell1_Car.StylePriority.UsePadding = false;
            this.xrTableCell1_Car.StylePriority.UseTextAlignment = false;
            this.xrTableCell1_Car.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1_Car.Weight = 0.16503596266276477D;
            // 
            // xrTableCell3_Terms
            // 
            this.xrTableCell3_Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3_Terms.Name = "xrTableCell3_Terms";
            this.xrTableCell3_Terms.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell3_Terms.StylePriority.UseFont = false;
            this.xrTableCell3_Terms.StylePriority.UsePadding = false;
            this.xrTableCell3_Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell3_Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3_Terms.Weight = 1.895447757935404D;
            // 
            // xrTableCell4Terms
            // 
            this.xrTableCell4Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell4Terms.Name = "xrTableCell4Terms";
            this.xrTableCell4Terms.StylePriority.UseFont = false;
            this.xrTableCell4Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell4Terms.Text = "CM";
            this.xrTableCell4Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4Terms.Weight = 0.16251381134158283D;
            // 
            // xrTableCell2Terms
            // 
            this.xrTableCell2Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2Terms.Name = "xrTableCell2Terms";
            this.xrTableCell2Terms.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell2Terms.StylePriority.UseFont = false;
            this.xrTableCell2Terms.StylePriority.UsePadding = false;
            this.xrTableCell2Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell2Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2Terms.Weight = 1.9598516868764053D;
            // 
            // xrTableRow1_Terms1
            // 
            this.xrTableRow1_Terms1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3Terms,
            this.xrTableCell5Terms});
            this.xrTableRow1_Terms1.Name = "xrTableRow1_Terms1";
            this.xrTableRow1_Terms1.Weight = 1D;
            // 
            // xrTableCell3Terms
            // 
            this.xrTableCell3Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3Terms.Name = "xrTableCell3Terms";
            this.xrTableCell3Terms.StylePriority.UseFont = false;
            this.xrTableCell3Terms.StylePriority.UseTextAlignment = false;
            this.xrTableCell3Terms.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3Terms.Weight = 2.086276904577379D;
            // 
            // xrTableCell5Terms
            // 
            this.xrTableCell5Terms.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell5Terms.Name = "xrTableCell5Terms";
            this.xrTableCell5Terms.RowSpan = 3;
            this.xrTableCell5Terms.StylePriority.UseFont = false;
            this.xrTableCell5Terms.Weight = 2.148933054516466D;
            // 
            // xrTableRow2_Terms1
            // 
            this.xrTableRow2_Terms1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2Client,
            this.xrTableCell3Client});
            this.xrTableRow2_Terms1.Name = "xrTableRow2_Terms1";
            this.xrTableRow2_Terms1.Weight = 1D;
            // 
            // xrTableCell2Client
            // 
            this.xrTableCell2Client.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2Client.Name = "xrTableCell2Client";
            this.xrTableCell2Client.StylePriority.UseFont = false;
            this.xrTableCell2Client.Weight = 2.955617546161575D;
            // 
            // xrTableCell3Client
            // 
            this.xrTableCell3Client.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3Client.Name = "xrTableCell3Client";
            this.xrTableCell3Client.StylePriority.UseFont = false;
            this.xrTableCell3Client.Weight = 3.044382453838425D;
            // 
            // xrTableRow1_footer1
            // 
            this.xrTableRow1_footer1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1Broker,
            this.xrTableCell2Broker});
            this.xrTableRow1_footer1.Name = "xrTableRow1_footer1";
            this.xrTableRow1_footer1.Weight = 0.5926016725894724D;
            // 
            // xrTableCell1Broker
            // 
            this.xrTableCell1Broker.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell1Broker.Name = "xrTableCell1Broker";
            this.xrTableCell1Broker.StylePriority.UseFont = false;
            this.xrTableCell1Broker.Weight = 2.9556175446462696D;
            // 
            // xrTableCell2Broker
            // 
            this.xrTableCell2Broker.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2Broker.Name = "xrTableCell2Broker";
            this.xrTableCell2Broker.StylePriority.UseFont = false;
            this.xrTableCell2Broker.Weight = 3.0443824553537304D;
            // 
            // xrTableRow3_footer1
            // 
            this.xrTableRow3_footer1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3footer1,
            this.xrTableCell2footer1});
            this.xrTableRow3_footer1.Name = "xrTableRow3_footer1";
            this.xrTableRow3_footer1.Weight = 1.4073983274105277D;
            // 
            // xrTableCell3footer1
            // 
            this.xrTableCell3footer1.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3footer1.Name = "xrTableCell3footer1";
            this.xrTableCell3footer1.StylePriority.UseFont = false;
            this.xrTableCell3footer1.Weight = 2.0862768737424D;
            // 
            // xrTableCell2footer1
            // 
            this.xrTableCell2footer1.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2footer1.Multiline = true;
            this.xrTableCell2footer1.Name = "xrTableCell2footer1";
            this.xrTableCell2footer1.StylePriority.UseFont = false;
            this.xrTableCell2footer1.StylePriority.UseTextAlignment = false;
            this.xrTableCell2footer1.Text = "!NSE_CM!";
            this.xrTableCell2footer1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2footer1.Weight = 2.1489329324148327D;
            // 
            // xrTableRow4_footer1
            // 
            this.xrTableRow4_footer1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1footer1,
            this.xrTableCell2footer11,
            this.xrTableCell3footer11});
            this.xrTableRow4_footer1.Name = "xrTableRow4_footer1";
            this.xrTableRow4_footer1.Weight = 1D;
            // 
            // xrTableCell1footer1
            // 
            this.xrTableCell1footer1.Name = "xrTableCell1footer1";
            this.xrTableCell1footer1.Weight = 1.8821266359968467D;
            // 
            // xrTableCell2footer11
            // 
            this.xrTableCell2footer11.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell2footer11.Name = "xrTableCell2footer11";
            this.xrTableCell2footer11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell2footer11.StylePriority.UseFont = false;
            this.xrTableCell2footer11.StylePriority.UsePadding = false;
            this.xrTableCell2footer11.StylePriority.UseTextAlignment = false;
            this.xrTableCell2footer11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2footer11.Weight = 1.0292326000783778D;
            // 
            // xrTableCell3footer11
            // 
            this.xrTableCell3footer11.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3footer11.Multiline = true;
            this.xrTableCell3footer11.Name = "xrTableCell3footer11";
            this.xrTableCell3footer11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell3footer11.StylePriority.UseFont = false;
            this.xrTableCell3footer11.StylePriority.UsePadding = false;
            this.xrTableCell3footer11.StylePriority.UseTextAlignment = false;
            this.xrTableCell3footer11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3footer11.Weight = 0.9094192484877637D;
            // 
            // xrTableRow2_footer1
            // 
            this.xrTableRow2_footer1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5footer1,
            this.xrTableCell6footer1,
            this.xrTableCell4footer1});
            this.xrTableRow2_footer1.Name = "xrTableRow2_footer1";
            this.xrTableRow2_footer1.Weight = 1D;
            // 
            // xrTableCell5footer1
            // 
            this.xrTableCell5footer1.Name = "xrTableCell5footer1";
            this.xrTableCell5footer1.Weight = 1.8821267855229105D;
            // 
            // xrTableCell6footer1
            // 
            this.xrTableCell6footer1.Font = new System.Drawing.Font("Verdana", 5.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6footer1.Name = "xrTableCell6footer1";
            this.xrTableCell6footer1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell6footer1.StylePriority.UseFont = false;
            this.xrTableCell6footer1.StylePriority.UsePadding = false;
            this.xrTableCell6footer1.StylePriority.UseTextAlignment = false;
            this.xrTableCell6footer1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6footer1.Weight = 1.9043537715213117D;
            // 
            // xrTableCell4footer1
            // 
            this.xrTableCell4footer1.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell4footer1.Name = "xrTableCell4footer1";
            this.xrTableCell4footer1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell4footer1.StylePriority.UseFont = false;
            this.xrTableCell4footer1.StylePriority.UsePadding = false;
            this.xrTableCell4footer1.StylePriority.UseTextAlignment = false;
            this.xrTableCell4footer1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4footer1.Weight = 0.03429792751876662D;
            // 
            // xrTableRow3_footer2
            // 
            this.xrTableRow3_footer2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3Footer2,
            this.xrTableCell2footer2,
            this.xrTableCell4footer2});
            this.xrTableRow3_footer2.Name = "xrTableRow3_footer2";
            this.xrTableRow3_footer2.Weight = 1D;
            // 
            // xrTableCell3Footer2
            // 
            this.xrTableCell3Footer2.Name = "xrTableCell3Footer2";
            this.xrTableCell3Footer2.Weight = 1.882126635996847D;
            // 
            // xrTableCell2footer2
            // 
            this.xrTableCell2footer2.Font = new System.Drawing.Font("Verdana", 5.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2footer2.Name = "xrTableCell2footer2";
            this.xrTableCell2footer2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell2footer2.StylePriority.UseFont = false;
            this.xrTableCell2footer2.StylePriority.UsePadding = false;
            this.xrTableCell2footer2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2footer2.Text = "!ZALVITRO_CM!";
            this.xrTableCell2footer2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2footer2.Weight = 1.9288522712308238D;
            // 
            // xrTableCell4footer2
            // 
            this.xrTableCell4footer2.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell4footer2.Name = "xrTableCell4footer2";
            this.xrTableCell4footer2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell4footer2.StylePriority.UseFont = false;
            this.xrTableCell4footer2.StylePriority.UsePadding = false;
            this.xrTableCell4footer2.StylePriority.UseTextAlignment = false;
            this.xrTableCell4footer2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4footer2.Weight = 0.0097995773353175D;
            // 
            // xrTableRow1_footer2
            // 
            this.xrTableRow1_footer2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1footer2,
            this.xrTableCell2footer21,
            this.xrTableCell3footer21});
            this.xrTableRow1_footer2.Name = "xrTableRow1_footer2";
            this.xrTableRow1_footer2.Weight = 1D;
            // 
            // xrTableCell1footer2
            // 
            this.xrTableCell1footer2.Name = "xrTableCell1footer2";
            this.xrTableCell1footer2.Weight = 1.88212678552291D;
            // 
            // xrTableCell2footer21
            // 
            this.xrTableCell2footer21.Font = new System.Drawing.Font("Verdana", 5.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2footer21.Name = "xrTableCell2footer21";
            this.xrTableCell2footer21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell2footer21.StylePriority.UseFont = false;
            this.xrTableCell2footer21.StylePriority.UsePadding = false;
            this.xrTableCell2footer21.StylePriority.UseTextAlignment = false;
            this.xrTableCell2footer21.Text = "!ZALVITRO_CM!";
            this.xrTableCell2footer21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2footer21.Weight = 1.9288521217047607D;
            // 
            // xrTableCell3footer21
            // 
            this.xrTableCell3footer21.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3footer21.Name = "xrTableCell3footer21";
            this.xrTableCell3footer21.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell3footer21.StylePriority.UseFont = false;
            this.xrTableCell3footer21.StylePriority.UsePadding = false;
            this.xrTableCell3footer21.StylePriority.UseTextAlignment = false;
            this.xrTableCell3footer21.Text = "xrTableCell3footer1";
            this.xrTableCell3footer21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3footer21.Weight = 0.0097995773353175D;
            // 
            // xrTableRow1_footer3
            // 
            this.xrTableRow1_footer3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1footer3,
            this.xrTableCell2footer31,
            this.xrTableCell3footer31});
            this.xrTableRow1_footer3.Name = "xrTableRow1_footer3";
            this.xrTableRow1_footer3.Weight = 1D;
            // 
            // xrTableCell1footer3
            // 
            this.xrTableCell1footer3.Name = "xrTableCell1footer3";
            this.xrTableCell1footer3.Weight = 1.882126635996847D;
            // 
            // xrTableCell2footer31
            // 
            this.xrTableCell2footer31.Font = new System.Drawing.Font("Verdana", 5.25F, System.Drawing.FontStyle.Regular);
            this.xrTableCell2footer31.Multiline = true;
            this.xrTableCell2footer31.Name = "xrTableCell2footer31";
            this.xrTableCell2footer31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell2footer31.StylePriority.UseFont = false;
            this.xrTableCell2footer31.StylePriority.UsePadding = false;
            this.xrTableCell2footer31.StylePriority.UseTextAlignment = false;
            this.xrTableCell2footer31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2footer31.Weight = 1.9307025067360117D;
            // 
            // xrTableCell3footer31
            // 
            this.xrTableCell3footer31.Font = new System.Drawing.Font("Verdana", 6F);
            this.xrTableCell3footer31.Name = "xrTableCell3footer31";
            this.xrTableCell3footer31.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell3footer31.StylePriority.UseFont = false;
            this.xrTableCell3footer31.StylePriority.UsePadding = false;
            this.xrTableCell3footer31.StylePriority.UseTextAlignment = false;
            this.xrTableCell3footer31.Text = "xrTableCell3footer31";
            this.xrTableCell3footer31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3footer31.Weight = 0.00794934183012952D;
            // 
            // xrTable8
            // 
            this.xrTable8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 211.7918F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6__c1});
            this.xrTable8.SizeF = new System.Drawing.SizeF(335.75F, 14.59668F);
            this.xrTable8.StylePriority.UseFont = false;
            // 
            // xrTableRow6__c1
            // 
            this.xrTableRow6__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8__c1});
            this.xrTableRow6__c1.Name = "xrTableRow6__c1";
            this.xrTableRow6__c1.Weight = 1D;
            // 
            // xrTableCell8__c1
            // 
            this.xrTableCell8__c1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8__c1.Name = "xrTableCell8__c1";
            this.xrTableCell8__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell8__c1.StylePriority.UseFont = false;
            this.xrTableCell8__c1.StylePriority.UsePadding = false;
            this.xrTableCell8__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell8__c1.Text = "Terms and Conditions";
            this.xrTableCell8__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8__c1.Weight = 2.0844803025762983D;
            // 
            // xrTable7__c1
            // 
            this.xrTable7__c1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7__c1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable7__c1.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 227.5833F);
            this.xrTable7__c1.Name = "xrTable7__c1";
            this.xrTable7__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7__c1});
            this.xrTable7__c1.SizeF = new System.Drawing.SizeF(335.75F, 34.56943F);
            this.xrTable7__c1.StylePriority.UseBorders = false;
            this.xrTable7__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow7__c1
            // 
            this.xrTableRow7__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7__c1});
            this.xrTableRow7__c1.Name = "xrTableRow7__c1";
            this.xrTableRow7__c1.Weight = 1D;
            // 
            // xrTableCell7__c1
            // 
            this.xrTableCell7__c1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell7__c1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell7__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell7__c1.Multiline = true;
            this.xrTableCell7__c1.Name = "xrTableCell7__c1";
            this.xrTableCell7__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell7__c1.StylePriority.UseBorderColor = false;
            this.xrTableCell7__c1.StylePriority.UseBorders = false;
            this.xrTableCell7__c1.StylePriority.UseFont = false;
            this.xrTableCell7__c1.StylePriority.UsePadding = false;
            this.xrTableCell7__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell7__c1.Text = "1. Upon acceptance of ex-pit orders bought and the account debit there of the acc" +
    "eptance slips shall be pinned with the orders and taken for/with delivery to spe" +
    "cial messenger and sent strictly with proper securities. Any loss incurred for d" +
    "elivery outside of calcutta shall be exclusively to the member\'s account.";
            this.xrTableCell7__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell7__c1.Weight = 3D;
            // 
            // xrTable5__c1
            // 
            this.xrTable5__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable5__c1.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 165.0418F);
            this.xrTable5__c1.Name = "xrTable5__c1";
            this.xrTable5__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5__c1});
            this.xrTable5__c1.SizeF = new System.Drawing.SizeF(335.75F, 14.59669F);
            this.xrTable5__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow5__c1
            // 
            this.xrTableRow5__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9__c1});
            this.xrTableRow5__c1.Name = "xrTableRow5__c1";
            this.xrTableRow5__c1.Weight = 1D;
            // 
            // xrTableCell9__c1
            // 
            this.xrTableCell9__c1.CanGrow = false;
            this.xrTableCell9__c1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrTableCell9__c1.Name = "xrTableCell9__c1";
            this.xrTableCell9__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell9__c1.StylePriority.UseFont = false;
            this.xrTableCell9__c1.StylePriority.UsePadding = false;
            this.xrTableCell9__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell9__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9__c1.Weight = 2.0844803025762983D;
            this.xrTableCell9__c1.WordWrap = false;
            // 
            // xrTable4__c1
            // 
            this.xrTable4__c1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable4__c1.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 150.1667F);
            this.xrTable4__c1.Name = "xrTable4__c1";
            this.xrTable4__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4__c1});
            this.xrTable4__c1.SizeF = new System.Drawing.SizeF(335.75F, 14.59668F);
            this.xrTable4__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow4__c1
            // 
            this.xrTableRow4__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6__c1});
            this.xrTableRow4__c1.Name = "xrTableRow4__c1";
            this.xrTableRow4__c1.Weight = 1D;
            // 
            // xrTableCell6__c1
            // 
            this.xrTableCell6__c1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6__c1.Name = "xrTableCell6__c1";
            this.xrTableCell6__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell6__c1.StylePriority.UseFont = false;
            this.xrTableCell6__c1.StylePriority.UsePadding = false;
            this.xrTableCell6__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell6__c1.Text = "Payments to Be Made To";
            this.xrTableCell6__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell6__c1.Weight = 2.0844803025762983D;
            // 
            // xrTable6__c1
            // 
            this.xrTable6__c1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable6__c1.LocationFloat = new DevExpress.Utils.PointFloat(344.9869F, 131.4583F);
            this.xrTable6__c1.Name = "xrTable6__c1";
            this.xrTable6__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8__c1});
            this.xrTable6__c1.SizeF = new System.Drawing.SizeF(444.2365F, 16.14583F);
            this.xrTable6__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow8__c1
            // 
            this.xrTableRow8__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10__c1});
            this.xrTableRow8__c1.Name = "xrTableRow8__c1";
            this.xrTableRow8__c1.Weight = 1D;
            // 
            // xrTableCell10__c1
            // 
            this.xrTableCell10__c1.CanGrow = false;
            this.xrTableCell10__c1.CanShrink = true;
            this.xrTableCell10__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell10__c1.Name = "xrTableCell10__c1";
            this.xrTableCell10__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell10__c1.StylePriority.UseFont = false;
            this.xrTableCell10__c1.StylePriority.UsePadding = false;
            this.xrTableCell10__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell10__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10__c1.Weight = 2.0844803025762983D;
            this.xrTableCell10__c1.WordWrap = false;
            // 
            // xrTable3__c1
            // 
            this.xrTable3__c1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable3__c1.LocationFloat = new DevExpress.Utils.PointFloat(433.8022F, 94.95831F);
            this.xrTable3__c1.Name = "xrTable3__c1";
            this.xrTable3__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3__c1});
            this.xrTable3__c1.SizeF = new System.Drawing.SizeF(355.4212F, 34.56939F);
            this.xrTable3__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow3__c1
            // 
            this.xrTableRow3__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5__c1});
            this.xrTableRow3__c1.Name = "xrTableRow3__c1";
            this.xrTableRow3__c1.Weight = 1D;
            // 
            // xrTableCell5__c1
            // 
            this.xrTableCell5__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell5__c1.Multiline = true;
            this.xrTableCell5__c1.Name = "xrTableCell5__c1";
            this.xrTableCell5__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell5__c1.StylePriority.UseFont = false;
            this.xrTableCell5__c1.StylePriority.UsePadding = false;
            this.xrTableCell5__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell5__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell5__c1.Weight = 2.0844803025762983D;
            // 
            // xrTable1__c1
            // 
            this.xrTable1__c1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1__c1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1__c1.LocationFloat = new DevExpress.Utils.PointFloat(469.2234F, 75.81247F);
            this.xrTable1__c1.Name = "xrTable1__c1";
            this.xrTable1__c1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1__c1});
            this.xrTable1__c1.SizeF = new System.Drawing.SizeF(320F, 16.14583F);
            this.xrTable1__c1.StylePriority.UseBorders = false;
            this.xrTable1__c1.StylePriority.UseFont = false;
            // 
            // xrTableRow1__c1
            // 
            this.xrTableRow1__c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1__c1});
            this.xrTableRow1__c1.Name = "xrTableRow1__c1";
            this.xrTableRow1__c1.Weight = 1D;
            // 
            // xrTableCell1__c1
            // 
            this.xrTableCell1__c1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1__c1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1__c1.Name = "xrTableCell1__c1";
            this.xrTableCell1__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell1__c1.StylePriority.UseBorders = false;
            this.xrTableCell1__c1.StylePriority.UseFont = false;
            this.xrTableCell1__c1.StylePriority.UsePadding = false;
            this.xrTableCell1__c1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1__c1.Text = "Contoso Trading House";
            this.xrTableCell1__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1__c1.Weight = 2.0844806859544813D;
            // 
            // xrLabel7__c1
            // 
            this.xrLabel7__c1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel7__c1.LocationFloat = new DevExpress.Utils.PointFloat(143.5929F, 324.2943F);
            this.xrLabel7__c1.Name = "xrLabel7__c1";
            this.xrLabel7__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7__c1.SizeF = new System.Drawing.SizeF(295.4363F, 14.59671F);
            this.xrLabel7__c1.StylePriority.UseBorders = false;
            this.xrLabel7__c1.StylePriority.UseFont = false;
            // 
            // xrLabel14__c1
            // 
            this.xrLabel14__c1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel14__c1.LocationFloat = new DevExpress.Utils.PointFloat(143.5929F, 309.6976F);
            this.xrLabel14__c1.Name = "xrLabel14__c1";
            this.xrLabel14__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14__c1.SizeF = new System.Drawing.SizeF(295.4364F, 14.59671F);
            this.xrLabel14__c1.StylePriority.UseBorders = false;
            this.xrLabel14__c1.StylePriority.UseFont = false;
            // 
            // xrLabel8__c1
            // 
            this.xrLabel8__c1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8__c1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel8__c1.LocationFloat = new DevExpress.Utils.PointFloat(12.625F, 206.6074F);
            this.xrLabel8__c1.Name = "xrLabel8__c1";
            this.xrLabel8__c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8__c1.SizeF = new System.Drawing.SizeF(54.69172F, 14.59669F);
            this.xrLabel8__c1.StylePriority.UseBorders = false;
            this.xrLabel8__c1.StylePriority.UseFont = false;
            this.xrLabel8__c1.StylePriority.UseTextAlignment = false;
            this.xrLabel8__c1.Text = "E. & O.E.";
            this.xrLabel8__c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.MidnightBlue;
            this.xrLine1.BorderWidth = 0F;
            this.xrLine1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrLine1.LineWidth = 4;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17.62501F, 7.500044F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(349.3286F, 4.999986F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 15.45499F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableHeader});
            this.xrTable2.SizeF = new System.Drawing.SizeF(467.1577F, 36.97917F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1_header});
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Weight = 1D;
            // 
            // xrTableCell1_header
            // 
            this.xrTableCell1_header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1_header.Font = new System.Drawing.Font("Verdana", 21.75F);
            this.xrTableCell1_header.Name = "xrTableCell1_header";
            this.xrTableCell1_header.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell1_header.StylePriority.UseBorders = false;
            this.xrTableCell1_header.StylePriority.UseFont = false;
            this.xrTableCell1_header.StylePriority.UsePadding = false;
            this.xrTableCell1_header.StylePriority.UseTextAlignment = false;
            this.xrTableCell1_header.Text = "";
            this.xrTableCell1_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1_header.Weight = 2.0844806859544813D;
            this.xrTableCell1_header.WordWrap = false;
            // 
            // xrTable7
            // 
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(499.2234F, 54.39593F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowHeader});
            this.xrTable7.SizeF = new System.Drawing.SizeF(290F, 20.00001F);
            this.xrTable7.StylePriority.UseFont = false;
            // 
            // xrRowHeader
            // 
            this.xrRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellHeader});
            this.xrRowHeader.Name = "xrRowHeader";
            this.xrRowHeader.Weight = 1D;
            // 
            // xrCellHeader
            // 
            this.xrCellHeader.Name = "xrCellHeader";
            this.xrCellHeader.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrCellHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrCellHeader.StylePriority.UseFont = false;
            this.xrCellHeader.StylePriority.UsePadding = false;
            this.xrCellHeader.StylePriority.UseTextAlignment = false;
            this.xrCellHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellHeader.Weight = 2.200284763830537D;
            this.xrCellHeader.WordWrap = false;
            // 
            // xrPictureBoxHeader
            // 
            this.xrPictureBoxHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBoxHeader.LocationFloat = new DevExpress.Utils.PointFloat(623.5589F, 2.083333F);
            this.xrPictureBoxHeader.Name = "xrPictureBoxHeader";
            this.xrPictureBoxHeader.SizeF = new System.Drawing.SizeF(165.6645F, 50.97917F);
            this.xrPictureBoxHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBoxHeader.StylePriority.UseBorders = false;
            // 
            // xrTableIndex
            // 
            this.xrTableIndex.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableIndex.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 54.39593F);
            this.xrTableIndex.Name = "xrTableIndex";
            this.xrTableIndex.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowIndex});
            this.xrTableIndex.SizeF = new System.Drawing.SizeF(347.3081F, 18.73042F);
            this.xrTableIndex.StylePriority.UseBorders = false;
            this.xrTableIndex.StylePriority.UseFont = false;
            // 
            // xrTableRowIndex
            // 
            this.xrTableRowIndex.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellIndexDateVal});
            this.xrTableRowIndex.Name = "xrTableRowIndex";
            this.xrTableRowIndex.Weight = 1D;
            // 
            // xrTableCellIndexDateVal
            // 
            this.xrTableCellIndexDateVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCellIndexDateVal.Font = new System.Drawing.Font("Verdana", 12F);
            this.xrTableCellIndexDateVal.Name = "xrTableCellIndexDateVal";
            this.xrTableCellIndexDateVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCellIndexDateVal.StylePriority.UseBorders = false;
            this.xrTableCellIndexDateVal.StylePriority.UseFont = false;
            this.xrTableCellIndexDateVal.StylePriority.UsePadding = false;
            this.xrTableCellIndexDateVal.StylePriority.UseTextAlignment = false;
            this.xrTableCellIndexDateVal.Text = "";
            this.xrTableCellIndexDateVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellIndexDateVal.Weight = 2.0844806859544813D;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 91.37503F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(101.6012F, 16.14584F);
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel10.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 91.37503F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(174.5863F, 16.14584F);
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel5.WordWrap = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 107.653F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(101.6012F, 16.14584F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.WordWrap = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 107.653F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(174.5863F, 16.14584F);
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "xrLabel11";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 123.931F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(101.6012F, 14.59666F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "String Pattern";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 123.931F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(200.8261F, 14.59666F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel4.WordWrap = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.CanGrow = false;
            this.xrLabel23.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 138.6599F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(101.6012F, 14.59666F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UsePadding = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Record Count";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel23.WordWrap = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 138.6599F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(174.5863F, 14.59666F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UsePadding = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "xrTableCell9__c1";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel19.WordWrap = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 153.3887F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(101.6012F, 14.59668F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Trade Saving";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel20.WordWrap = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.CanGrow = false;
            this.xrLabel21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 153.3887F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(174.5863F, 14.59668F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UsePadding = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "xrLabel21";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel21.WordWrap = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 168.1176F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(101.6012F, 14.59666F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Trade Date/Time";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel22.WordWrap = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(125.703F, 168.1176F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(174.5863F, 14.59666F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "xrTableCell1__c1";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel25.WordWrap = false;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 222.1176F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(423.8264F, 14.59666F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UsePadding = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "xrTableCell5__c1";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel18.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 236.7142F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(423.8264F, 14.59666F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "xrTableCell10__c1";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel27.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 251.3109F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(423.8264F, 14.59666F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel28.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 265.9077F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(423.8264F, 14.59671F);
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UsePadding = false;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel29.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 280.5042F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(125.9483F, 14.59671F);
            this.xrLabel29.StylePriority.UseBorders = false;
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UsePadding = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "Client Info : A / C";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel29.WordWrap = false;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(143.5929F, 280.5042F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(146.26F, 14.59671F);
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "xrTableCell6__c1";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel30.WordWrap = false;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 295.1009F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(125.9483F, 14.59665F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UsePadding = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel31.WordWrap = false;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(143.5929F, 295.1009F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(340.1898F, 14.59665F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UsePadding = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel33.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(289.8529F, 280.5042F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(54.29007F, 14.59671F);
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UsePadding = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel33.WordWrap = false;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(344.143F, 280.5044F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(139.6397F, 14.59665F);
            this.xrLabel34.StylePriority.UseBorders = false;
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UsePadding = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel34.WordWrap = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 309.6976F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(125.9483F, 14.59668F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel36.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(16.625F, 324.2943F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(125.9483F, 14.59668F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.Text = "";
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 195.6667F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5__c10});
            this.xrTable3.SizeF = new System.Drawing.SizeF(335.75F, 14.59669F);
            this.xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow5__c10
            // 
            this.xrTableRow5__c10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7__c10});
            this.xrTableRow5__c10.Name = "xrTableRow5__c10";
            this.xrTableRow5__c10.Weight = 1D;
            // 
            // xrTableCell7__c10
            // 
            this.xrTableCell7__c10.CanGrow = false;
            this.xrTableCell7__c10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell7__c10.Name = "xrTableCell7__c10";
            this.xrTableCell7__c10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell7__c10.StylePriority.UseFont = false;
            this.xrTableCell7__c10.StylePriority.UsePadding = false;
            this.xrTableCell7__c10.StylePriority.UseTextAlignment = false;
            this.xrTableCell7__c10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7__c10.Weight = 2.0844803025762983D;
            this.xrTableCell7__c10.WordWrap = false;
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(453.4734F, 180.125F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6__c10});
            this.xrTable4.SizeF = new System.Drawing.SizeF(335.75F, 14.59668F);
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow6__c10
            // 
            this.xrTableRow6__c10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8__c10});
            this.xrTableRow6__c10.Name = "xrTableRow6__c10";
            this.xrTableRow6__c10.Weight = 1D;
            // 
            // xrTableCell8__c10
            // 
            this.xrTableCell8__c10.CanGrow = false;
            this.xrTableCell8__c10.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrTableCell8__c10.Name = "xrTableCell8__c10";
            this.xrTableCell8__c10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell8__c10.StylePriority.UseFont = false;
            this.xrTableCell8__c10.StylePriority.UsePadding = false;
            this.xrTableCell8__c10.StylePriority.UseTextAlignment = false;
            this.xrTableCell8__c10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8__c10.Weight = 2.0844803025762983D;
            this.xrTableCell8__c10.WordWrap = false;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(471.5F, 55.39595F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(26.99997F, 19F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // CommonBSEregulation_Galvinia
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.groupFooterBand,
            this.groupFishHeaderBand,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(8, 17, 3, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "8.6";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichSchedule2Lanrorex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooterLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1__c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
