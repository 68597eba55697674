namespace FenraTo.Web.Reports.Master.GeneralMaster {
    
    
    /// <summary>
    /// Summary description for InvestorGroupMaster.
    /// </summary>
    public partial class InvestorGroupMaster : SolvoRa.Report.ReportBase {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblRunStampTitle;
        private DevExpress.XtraReports.UI.XRLabel tbReportName;
        private DevExpress.XtraReports.UI.XRTable DetailTable;
        private DevExpress.XtraReports.UI.XRTableRow DetailTableRow;
        private DevExpress.XtraReports.UI.XRTableCell InvestorKey;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell1;
        private DevExpress.XtraReports.UI.XRTableCell InvestorName;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell6;
        private DevExpress.XtraReports.UI.XRTableCell Relationships;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell11;
        private DevExpress.XtraReports.UI.XRLabel cb_txtRunStamp;
        private DevExpress.XtraReports.UI.XRLabel cb_txtReportName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblPageInfo;
        private DevExpress.XtraReports.UI.XRLabel lblPL;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell2;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell3;
        private DevExpress.XtraReports.UI.XRLabel lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo time;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell5;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell7;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderTableRow;
        private DevExpress.XtraReports.UI.XRTableCell InvestorKeyCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell15;
        private DevExpress.XtraReports.UI.XRTableCell InvestorNameCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell18;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell20;
        private DevExpress.XtraReports.UI.XRTableCell RelationshipsCaption;
        private DevExpress.XtraReports.UI.XRTableCell EPlatformKeyCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell21;
        private DevExpress.XtraReports.UI.XRTableCell RelationshipCountCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrtablecell22;
        private DevExpress.XtraReports.UI.XRTableCell GroupKeyCaption;
        private DevExpress.XtraReports.UI.XRTableCell GroupKey;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter pageInformation;
        private DevExpress.XtraReports.Parameters.Parameter pageInformation1;
        private DevExpress.XtraReports.Parameters.Parameter DD;
        private DevExpress.XtraReports.Parameters.Parameter DD1;
        private DevExpress.XtraReports.UI.XRPictureBox LogoImage;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportSubTitle;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyleViolet;
        private DevExpress.XtraReports.UI.XRControlStyle FormatLightBlue;
        private DevExpress.XtraReports.UI.XRControlStyle headerSampleStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle reportTitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle dataStyle;
        private DevExpress.XtraReports.UI.XRControlStyle PDFHeader;
        private DevExpress.XtraReports.UI.XRControlStyle ReportTitleStyle;
        private DevExpress.XtraReports.Parameters.Parameter pageInformation2;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.DetailTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.InvestorKey = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvestorName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Relationships = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupKey = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.LogoImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblRunStampTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPL = new DevExpress.XtraReports.UI.XRLabel();
            this.tbReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInformation1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.InvestorKeyCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvestorNameCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RelationshipsCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.EPlatformKeyCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RelationshipCountCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtablecell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupKeyCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cb_txtReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInformation = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPageInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.cb_txtRunStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.time = new DevExpress.XtraReports.UI.XRPageInfo();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.DD = new DevExpress.XtraReports.Parameters.Parameter();
            this.DD1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportSubTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TitleStyleViolet = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FormatLightBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.headerSampleStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.reportTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PDFHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageInformation2 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailTable});
            this.Detail.HeightF = 24.52331F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailTable
            // 
            this.DetailTable.EvenStyleName = "DetailsFieldStyle";
            this.DetailTable.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(8.000002F, 0F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "detaillabelStyle";
            this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.DetailTableRow});
            this.DetailTable.SizeF = new System.Drawing.SizeF(814.8336F, 22.91666F);
            this.DetailTable.StylePriority.UseFont = false;
            // 
            // DetailTableRow
            // 
            this.DetailTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.InvestorKey,
            this.xrtablecell1,
            this.xrtablecell2,
            this.xrtablecell3,
            this.InvestorName,
            this.xrtablecell6,
            this.xrtablecell5,
            this.xrtablecell7,
            this.Relationships,
            this.xrtablecell11,
            this.GroupKey});
            this.DetailTableRow.Name = "DetailTableRow";
            this.DetailTableRow.Weight = 1;
            // 
            // InvestorKey
            // 
            this.InvestorKey.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.InvestorKey")});
            this.InvestorKey.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.InvestorKey.Name = "InvestorKey";
            this.InvestorKey.StylePriority.UseBorders = false;
            this.InvestorKey.StylePriority.UseFont = false;
            this.InvestorKey.StylePriority.UseTextAlignment = false;
            this.InvestorKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.InvestorKey.Weight = 0.2574981886579849;
            this.InvestorKey.WordWrap = false;
            // 
            // xrtablecell1
            // 
            this.xrtablecell1.Name = "xrtablecell1";
            this.xrtablecell1.Weight = 0.011979189697271351;
            // 
            // xrtablecell2
            // 
            this.xrtablecell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.InvestorName")});
            this.xrtablecell2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrtablecell2.Name = "xrtablecell2";
            this.xrtablecell2.StylePriority.UseFont = false;
            this.xrtablecell2.StylePriority.UseTextAlignment = false;
            this.xrtablecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtablecell2.Weight = 0.6158470881921002;
            this.xrtablecell2.WordWrap = false;
            // 
            // xrtablecell3
            // 
            this.xrtablecell3.Name = "xrtablecell3";
            this.xrtablecell3.Weight = 0.005880754983036361;
            // 
            // InvestorName
            // 
            this.InvestorName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.BrandKey")});
            this.InvestorName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.InvestorName.Name = "InvestorName";
            this.InvestorName.StylePriority.UseFont = false;
            this.InvestorName.StylePriority.UseTextAlignment = false;
            this.InvestorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.InvestorName.Weight = 0.8967555482910642;
            this.InvestorName.WordWrap = false;
            // 
            // xrtablecell6
            // 
            this.xrtablecell6.Name = "xrtablecell6";
            this.xrtablecell6.Weight = 0.007281413475651897;
            // 
            // xrtablecell5
            // 
            this.xrtablecell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.EPlatformKey")});
            this.xrtablecell5.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrtablecell5.Name = "xrtablecell5";
            this.xrtablecell5.StylePriority.UseFont = false;
            this.xrtablecell5.StylePriority.UseTextAlignment = false;
            this.xrtablecell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtablecell5.Weight = 0.3235701124369356;
            this.xrtablecell5.WordWrap = false;
            // 
            // xrtablecell7
            // 
            this.xrtablecell7.Name = "xrtablecell7";
            this.xrtablecell7.Weight = 0.008263078817981419;
            // 
            // Relationships
            // 
            this.Relationships.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.RelationshipCount")});
            this.Relationships.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.Relationships.Name = "Relationships";
            this.Relationships.StylePriority.UseFont = false;
            this.Relationships.StylePriority.UseTextAlignment = false;
            this.Relationships.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Relationships.Weight = 0.3122785804399104;
            this.Relationships.WordWrap = false;
            // 
            // xrtablecell11
            // 
            this.xrtablecell11.Name = "xrtablecell11";
            this.xrtablecell11.Weight = 0.008483981672464391;
            // 
            // GroupKey
            // 
            this.GroupKey.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Table.GroupKey")});
            this.GroupKey.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.GroupKey.Name = "GroupKey";
            this.GroupKey.StylePriority.UseFont = false;
            this.GroupKey.StylePriority.UseTextAlignment = false;
            this.GroupKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupKey.Weight = 0.3497377238928247;
            this.GroupKey.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LogoImage,
            this.lblRunStampTitle,
            this.lblPL,
            this.tbReportName,
            this.xrLabel1,
            this.HeaderTable,
            this.cb_txtReportName,
            this.xrPageInfo1,
            this.pageInfo,
            this.lblPageInfo,
            this.lblTime,
            this.cb_txtRunStamp,
            this.time});
            this.TopMargin.HeightF = 119.9526F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TORDEREXInvestorGroupMaster_BeforePrint);
            // 
            // LogoImage
            // 
            this.LogoImage.LocationFloat = new DevExpress.Utils.PointFloat(690.125F, 41.9975F);
            this.LogoImage.Name = "LogoImage";
            this.LogoImage.SizeF = new System.Drawing.SizeF(132.7086F, 51.73164F);
            this.LogoImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblRunStampTitle
            // 
            this.lblRunStampTitle.LocationFloat = new DevExpress.Utils.PointFloat(529.0561F, 21.56258F);
            this.lblRunStampTitle.Name = "lblRunStampTitle";
            this.lblRunStampTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunStampTitle.SizeF = new System.Drawing.SizeF(39.58331F, 16.25499F);
            this.lblRunStampTitle.StylePriority.UseTextAlignment = false;
            this.lblRunStampTitle.Text = "Run Date:";
            this.lblRunStampTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPL
            // 
            this.lblPL.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPL.LocationFloat = new DevExpress.Utils.PointFloat(449.0561F, 21.56258F);
            this.lblPL.Name = "lblPL";
            this.lblPL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPL.SizeF = new System.Drawing.SizeF(80.00003F, 16.25499F);
            this.lblPL.StylePriority.UseFont = false;
            this.lblPL.StylePriority.UseTextAlignment = false;
            this.lblPL.Text = "Page";
            this.lblPL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbReportName
            // 
            this.tbReportName.CanGrow = false;
            this.tbReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pageInformation1, "Text", "")});
            this.tbReportName.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbReportName.ForeColor = System.Drawing.Color.Black;
            this.tbReportName.LocationFloat = new DevExpress.Utils.PointFloat(296.7818F, 74.89581F);
            this.tbReportName.Name = "tbReportName";
            this.tbReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tbReportName.SizeF = new System.Drawing.SizeF(150.058F, 18.83333F);
            this.tbReportName.StyleName = "GroupHeaderStyle";
            this.tbReportName.StylePriority.UseFont = false;
            this.tbReportName.StylePriority.UsePadding = false;
            this.tbReportName.StylePriority.UseTextAlignment = false;
            this.tbReportName.Text = "pageInformation";
            this.tbReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tbReportName.WordWrap = false;
            // 
            // pageInformation1
            // 
            this.pageInformation1.Name = "pageInformation1";
            this.pageInformation1.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 74.8958F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(288.7818F, 18.83334F);
            this.xrLabel1.StyleName = "SubTitleStyle";
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Investor Group Master";
            // 
            // HeaderTable
            // 
            this.HeaderTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderTable.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 95.0259F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.HeaderTableRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(814.8336F, 24.92674F);
            this.HeaderTable.StylePriority.UseBackColor = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            this.HeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // HeaderTableRow
            // 
            this.HeaderTableRow.BackColor = System.Drawing.Color.DarkOrange;
            this.HeaderTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.InvestorKeyCaption,
            this.xrtablecell15,
            this.InvestorNameCaption,
            this.xrtablecell18,
            this.xrtablecell20,
            this.RelationshipsCaption,
            this.EPlatformKeyCaption,
            this.xrtablecell21,
            this.RelationshipCountCaption,
            this.xrtablecell22,
            this.GroupKeyCaption});
            this.HeaderTableRow.Name = "HeaderTableRow";
            this.HeaderTableRow.StylePriority.UseBackColor = false;
            this.HeaderTableRow.StylePriority.UseBorderColor = false;
            this.HeaderTableRow.Weight = 0.8076924593773399;
            // 
            // InvestorKeyCaption
            // 
            this.InvestorKeyCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.InvestorKeyCaption.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvestorKeyCaption.ForeColor = System.Drawing.Color.White;
            this.InvestorKeyCaption.Name = "InvestorKeyCaption";
            this.InvestorKeyCaption.StyleName = "GroupFieldStyle";
            this.InvestorKeyCaption.StylePriority.UseFont = false;
            this.InvestorKeyCaption.StylePriority.UseTextAlignment = false;
            this.InvestorKeyCaption.Text = "InvestorKey";
            this.InvestorKeyCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.InvestorKeyCaption.Weight = 0.23114342907209445;
            // 
            // xrtablecell15
            // 
            this.xrtablecell15.BackColor = System.Drawing.Color.White;
            this.xrtablecell15.Name = "xrtablecell15";
            this.xrtablecell15.StylePriority.UseBackColor = false;
            this.xrtablecell15.Weight = 0.006163824398937284;
            // 
            // InvestorNameCaption
            // 
            this.InvestorNameCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.InvestorNameCaption.ForeColor = System.Drawing.Color.White;
            this.InvestorNameCaption.Name = "InvestorNameCaption";
            this.InvestorNameCaption.StyleName = "GroupFieldStyle";
            this.InvestorNameCaption.StylePriority.UseTextAlignment = false;
            this.InvestorNameCaption.Text = "InvestorName";
            this.InvestorNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.InvestorNameCaption.Weight = 0.557404802709124;
            // 
            // xrtablecell18
            // 
            this.xrtablecell18.BackColor = System.Drawing.Color.White;
            this.xrtablecell18.Name = "xrtablecell18";
            this.xrtablecell18.StylePriority.UseBackColor = false;
            this.xrtablecell18.Weight = 0.0061638243989372565;
            // 
            // xrtablecell20
            // 
            this.xrtablecell20.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrtablecell20.ForeColor = System.Drawing.Color.White;
            this.xrtablecell20.Name = "xrtablecell20";
            this.xrtablecell20.StyleName = "GroupFieldStyle";
            this.xrtablecell20.StylePriority.UseTextAlignment = false;
            this.xrtablecell20.Text = "Table.BrandKey";
            this.xrtablecell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtablecell20.Weight = 0.7988095896044879;
            // 
            // RelationshipsCaption
            // 
            this.RelationshipsCaption.BackColor = System.Drawing.Color.White;
            this.RelationshipsCaption.Name = "RelationshipsCaption";
            this.RelationshipsCaption.StylePriority.UseBackColor = false;
            this.RelationshipsCaption.Weight = 0.006163824398937284;
            // 
            // EPlatformKeyCaption
            // 
            this.EPlatformKeyCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.EPlatformKeyCaption.ForeColor = System.Drawing.Color.White;
            this.EPlatformKeyCaption.Name = "EPlatformKeyCaption";
            this.EPlatformKeyCaption.StyleName = "GroupFieldStyle";
            this.EPlatformKeyCaption.Text = "EPlatformKey";
            this.EPlatformKeyCaption.Weight = 0.29698882743283617;
            // 
            // xrtablecell21
            // 
            this.xrtablecell21.BackColor = System.Drawing.Color.White;
            this.xrtablecell21.Name = "xrtablecell21";
            this.xrtablecell21.StylePriority.UseBackColor = false;
            this.xrtablecell21.Weight = 0.007417544174905255;
            // 
            // RelationshipCountCaption
            // 
            this.RelationshipCountCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.RelationshipCountCaption.ForeColor = System.Drawing.Color.White;
            this.RelationshipCountCaption.Name = "RelationshipCountCaption";
            this.RelationshipCountCaption.StyleName = "GroupFieldStyle";
            this.RelationshipCountCaption.Text = "Table.RelationshipCount";
            this.RelationshipCountCaption.Weight = 0.28031688161200885;
            // 
            // xrtablecell22
            // 
            this.xrtablecell22.BackColor = System.Drawing.Color.White;
            this.xrtablecell22.Name = "xrtablecell22";
            this.xrtablecell22.StylePriority.UseBackColor = false;
            this.xrtablecell22.Weight = 0.0061638243989372565;
            // 
            // GroupKeyCaption
            // 
            this.GroupKeyCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.GroupKeyCaption.ForeColor = System.Drawing.Color.White;
            this.GroupKeyCaption.Name = "GroupKeyCaption";
            this.GroupKeyCaption.StyleName = "GroupFieldStyle";
            this.GroupKeyCaption.Text = "Table.GroupKey";
            this.GroupKeyCaption.Weight = 0.31450910805079446;
            // 
            // cb_txtReportName
            // 
            this.cb_txtReportName.BorderColor = System.Drawing.Color.Black;
            this.cb_txtReportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pageInformation, "Text", "")});
            this.cb_txtReportName.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_txtReportName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.cb_txtReportName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 51.89579F);
            this.cb_txtReportName.Name = "cb_txtReportName";
            this.cb_txtReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cb_txtReportName.SizeF = new System.Drawing.SizeF(438.8398F, 23F);
            this.cb_txtReportName.StyleName = "ReportTitleStyle";
            this.cb_txtReportName.StylePriority.UseBorderColor = false;
            this.cb_txtReportName.StylePriority.UseFont = false;
            this.cb_txtReportName.Text = "pageInformation1";
            // 
            // pageInformation
            // 
            this.pageInformation.Name = "pageInformation";
            this.pageInformation.Visible = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(765.8334F, 21.56258F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(57.00024F, 16.25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfo
            // 
            this.pageInfo.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(82.99999F, 22.93756F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo.SizeF = new System.Drawing.SizeF(83.33166F, 14.88F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfo.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(8F, 22.93756F);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageInfo.SizeF = new System.Drawing.SizeF(75F, 14.88F);
            this.lblPageInfo.StylePriority.UseFont = false;
            this.lblPageInfo.StylePriority.UseTextAlignment = false;
            this.lblPageInfo.Text = "Run Time:";
            this.lblPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(211.1984F, 22.93756F);
            this.lblTime.Name = "lblTime";
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(74.99997F, 14.88F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.StylePriority.UseTextAlignment = false;
            this.lblTime.Text = "Report Run For:";
            this.lblTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cb_txtRunStamp
            // 
            this.cb_txtRunStamp.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_txtRunStamp.LocationFloat = new DevExpress.Utils.PointFloat(690.125F, 21.56258F);
            this.cb_txtRunStamp.Name = "cb_txtRunStamp";
            this.cb_txtRunStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cb_txtRunStamp.SizeF = new System.Drawing.SizeF(75.70831F, 16.25499F);
            this.cb_txtRunStamp.StylePriority.UseFont = false;
            this.cb_txtRunStamp.StylePriority.UseTextAlignment = false;
            this.cb_txtRunStamp.Text = "Run Date:";
            this.cb_txtRunStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // time
            // 
            this.time.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time.LocationFloat = new DevExpress.Utils.PointFloat(286.1983F, 22.93756F);
            this.time.Name = "time";
            this.time.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.time.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.time.SizeF = new System.Drawing.SizeF(81.21667F, 15.875F);
            this.time.StylePriority.UseFont = false;
            this.time.StylePriority.UseTextAlignment = false;
            this.time.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.time.TextFormatString = "{0:F}";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.BottomMargin.HeightF = 16.79025F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8.000002F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(814.8335F, 14.2606F);
            // 
            // DD
            // 
            this.DD.Name = "DD";
            this.DD.Visible = false;
            // 
            // DD1
            // 
            this.DD1.Name = "DD1";
            this.DD1.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.DarkBlue;
            this.TitleStyle.Name = "ReportTitleStyle";
            // 
            // ReportSubTitle
            // 
            this.ReportSubTitle.BackColor = System.Drawing.Color.White;
            this.ReportSubTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.ReportSubTitle.Name = "SubTitleStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.White;
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "GroupHeaderStyle";
            // 
            // TitleStyleViolet
            // 
            this.TitleStyleViolet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.TitleStyleViolet.ForeColor = System.Drawing.Color.White;
            this.TitleStyleViolet.Name = "TitleStyleViolet";
            // 
            // FormatLightBlue
            // 
            this.FormatLightBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.FormatLightBlue.ForeColor = System.Drawing.Color.Black;
            this.FormatLightBlue.Name = "FormatLightBlue";
            // 
            // headerSampleStyle1
            // 
            this.headerSampleStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.headerSampleStyle1.ForeColor = System.Drawing.Color.White;
            this.headerSampleStyle1.Name = "DetailsHeaderStyle";
            // 
            // reportTitleStyle
            // 
            this.reportTitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.reportTitleStyle.ForeColor = System.Drawing.Color.White;
            this.reportTitleStyle.Name = "GroupFieldStyle";
            // 
            // dataStyle
            // 
            this.dataStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.dataStyle.ForeColor = System.Drawing.Color.White;
            this.dataStyle.Name = "dataStyle";
            // 
            // PDFHeader
            // 
            this.PDFHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PDFHeader.ForeColor = System.Drawing.Color.Black;
            this.PDFHeader.Name = "DetailsFieldStyle";
            // 
            // ReportTitleStyle
            // 
            this.ReportTitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ReportTitleStyle.ForeColor = System.Drawing.Color.Black;
            this.ReportTitleStyle.Name = "detaillabelStyle";
            // 
            // pageInformation2
            // 
            this.pageInformation2.Description = "FileName";
            this.pageInformation2.Name = "FileName";
            this.pageInformation2.Visible = false;
            // 
            // TORDEREXInvestorGroupMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(14, 5, 120, 17);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pageInformation,
            this.pageInformation1,
            this.DD,
            this.DD1,
            this.pageInformation2});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleStyle,
            this.ReportSubTitle,
            this.HeaderStyle,
            this.TitleStyleViolet,
            this.FormatLightBlue,
            this.headerSampleStyle1,
            this.reportTitleStyle,
            this.dataStyle,
            this.PDFHeader,
            this.ReportTitleStyle});
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
