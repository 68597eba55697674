namespace SolvoRa.Report.Report.QueryData.Dp_Pool_Details.PoolToPoolTransfer
{

    public partial class NotionalTransferRPT : ReportBase
    {
        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotionalTransferRPT));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.COST = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VOUCHER_NO = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BRANCH_PRFX = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.STORE = new DevExpress.XtraReports.Parameters.Parameter();
            this.Year = new DevExpress.XtraReports.UI.XRLabel();
            this.CURENCY2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.XRLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.XRLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSTName1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSTName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.CURENCY = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.SECOND_LID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.COST2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.CURRENCY = new DevExpress.XtraReports.Parameters.Parameter();
            this.Style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Style2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Style3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SubTotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Style4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable13 });
            this.Detail.EvenStyleName = A.Get(4226);
            this.Detail.HeightF = 25F;
            this.Detail.Name = A.Get(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable13
            // 
            this.xrTable13.EvenStyleName = A.Get(151761);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrTable13.Name = A.Get(151979);
            this.xrTable13.OddStyleName = A.Get(151780);
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow25});
            this.xrTable13.SizeF = new System.Drawing.SizeF(797F, 25F);
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell137,
                        this.xrTableCell138,
                        this.xrTableCell139,
                        this.xrTableCell140,
                        this.xrTableCell147,
                        this.xrTableCell161});
            this.xrTableRow25.Name = A.Get(157089);
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.Name = A.Get(155880);
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell137.Summary = xrSummary1;
            this.xrTableCell137.Weight = 0.15826223126917593D;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Get(3801), null, A.Get(157112))});
            this.xrTableCell138.Name = A.Get(179367);
            this.xrTableCell138.Weight = 0.3850694271073288D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Get(3801), null, A.Get(157156))});
            this.xrTableCell139.Name = A.Get(179384);
            this.xrTableCell139.Weight = 0.8008219432950467D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Get(3801), null, A.Get(179306))});
            this.xrTableCell140.Name = A.Get(179411);
            this.xrTableCell140.Weight = 0.43676786530421696D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Name = A.Get(179426);
            this.xrTableCell147.Weight = 1.003269171625039D;
            this.xrTableCell147.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell147_BeforePrint);
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Name = A.Get(160365);
            this.xrTableCell161.Weight = 0.21580936139919238D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = A.Get(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 2F;
            this.BottomMargin.Name = A.Get(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLine4,
                        this.xrTable7,
                        this.xrTable2,
                        this.Year,
                        this.XRPictureBox2,
                        this.XRLabel3,
                        this.XRLine1,
                        this.xrTable6,
                        this.xrTable11,
                        this.xrTable10,
                        this.xrTable5,
                        this.xrSTName1,
                        this.xrSTName2});
            this.PageHeader.HeightF = 271.5049F;
            this.PageHeader.Name = A.Get(2940);
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 264.5F);
            this.xrLine4.Name = A.Get(153023);
            this.xrLine4.SizeF = new System.Drawing.SizeF(796.0001F, 2.963257F);
            // 
            // xrTable7
            // 
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 188.4374F);
            this.xrTable7.Name = A.Get(152492);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow11,
                        this.xrTableRow14});
            this.xrTable7.SizeF = new System.Drawing.SizeF(497.9167F, 44.92673F);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell54,
                        this.xrTableCell55,
                        this.xrTableCell56,
                        this.xrTableCell89,
                        this.xrTableCell90});
            this.xrTableRow11.Name = A.Get(152509);
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Name = A.Get(152557);
            this.xrTableCell54.StyleName = A.Get(151568);
            this.xrTableCell54.Text = A.Get(179455);
            this.xrTableCell54.Weight = 0.5366449231332044D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Name = A.Get(179486);
            this.xrTableCell55.StyleName = A.Get(151611);
            this.xrTableCell55.Weight = 0.6359966682048328D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Name = A.Get(152705);
            this.xrTableCell56.StyleName = A.Get(151568);
            this.xrTableCell56.Text = A.Get(179515);
            this.xrTableCell56.Weight = 0.35901886919703335D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Name = A.Get(179536);
            this.xrTableCell89.StyleName = A.Get(151611);
            this.xrTableCell89.Weight = 0.7584626188666446D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Name = A.Get(179565);
            this.xrTableCell90.Weight = 0.010288001004697733D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell60,
                        this.xrTableCell61,
                        this.xrTableCell96,
                        this.xrTableCell97});
            this.xrTableRow14.Name = A.Get(151996);
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Name = A.Get(152657);
            this.xrTableCell60.StyleName = A.Get(151568);
            this.xrTableCell60.Text = A.Get(6159);
            this.xrTableCell60.Weight = 0.2162811433287955D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.CanGrow = false;
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.COST, A.Get(3801), "")});
            this.xrTableCell61.Name = A.Get(152803);
            this.xrTableCell61.StyleName = A.Get(151611);
            this.xrTableCell61.Weight = 0.7659898150896233D;
            this.xrTableCell61.WordWrap = false;
            // 
            // COST
            // 
            this.COST.Description = A.Get(176176);
            this.COST.Name = A.Get(178484);
            this.COST.Visible = false;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Name = A.Get(152532);
            this.xrTableCell96.StyleName = A.Get(151568);
            this.xrTableCell96.Text = A.Get(179586);
            this.xrTableCell96.Weight = 0.39970610249206534D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.CanGrow = false;
            this.xrTableCell97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.COST2, A.Get(3801), "")});
            this.xrTableCell97.Name = A.Get(152609);
            this.xrTableCell97.StyleName = A.Get(151611);
            this.xrTableCell97.Weight = 0.5449774235578646D;
            this.xrTableCell97.WordWrap = false;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130.6719F);
            this.xrTable2.Name = A.Get(152828);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(694.6585F, 18.2551F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell12,
                        this.xrTableCell13,
                        this.xrTableCell14,
                        this.xrTableCell23,
                        this.xrTableCell24,
                        this.xrTableCell27,
                        this.xrTableCell28});
            this.xrTableRow2.Name = A.Get(152845);
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = A.Get(152868);
            this.xrTableCell12.StyleName = A.Get(151568);
            this.xrTableCell12.Text = A.Get(179619);
            this.xrTableCell12.Weight = 1.3234510655532796D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = A.Get(160497);
            this.xrTableCell13.Text = A.Get(157885);
            this.xrTableCell13.Weight = 0.07000060531488682D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.VOUCHER_NO, A.Get(3801), "")});
            this.xrTableCell14.Name = A.Get(179638);
            this.xrTableCell14.StyleName = A.Get(151611);
            this.xrTableCell14.Weight = 1.1446945634965031D;
            // 
            // VOUCHER_NO
            // 
            this.VOUCHER_NO.Name = A.Get(152019);
            this.VOUCHER_NO.Visible = false;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = A.Get(152755);
            this.xrTableCell23.StyleName = A.Get(151568);
            this.xrTableCell23.Text = A.Get(179663);
            this.xrTableCell23.Weight = 0.9297868958846942D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.BRANCH_PRFX, A.Get(3801), "")});
            this.xrTableCell24.Name = A.Get(179684);
            this.xrTableCell24.StyleName = A.Get(151611);
            this.xrTableCell24.Weight = 1.5112334121012738D;
            // 
            // BRANCH_PRFX
            // 
            this.BRANCH_PRFX.Name = A.Get(179709);
            this.BRANCH_PRFX.Visible = false;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = A.Get(164650);
            this.xrTableCell27.StyleName = A.Get(151568);
            this.xrTableCell27.Text = A.Get(179730);
            this.xrTableCell27.Weight = 0.6958816527555263D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.STORE, A.Get(3801), "")});
            this.xrTableCell28.Name = A.Get(179755);
            this.xrTableCell28.StyleName = A.Get(151611);
            this.xrTableCell28.Weight = 1.2715365605397029D;
            // 
            // STORE
            // 
            this.STORE.Name = A.Get(179784);
            this.STORE.Visible = false;
            // 
            // Year
            // 
            this.Year.BorderColor = System.Drawing.Color.Black;
            this.Year.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.CURENCY2, A.Get(3801), "")});
            this.Year.Font = new System.Drawing.Font(A.Get(3069), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Year.ForeColor = System.Drawing.Color.MediumOrchid;
            this.Year.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.Year.Name = A.Get(5257);
            this.Year.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Year.SizeF = new System.Drawing.SizeF(581.2002F, 31.33333F);
            this.Year.StyleName = A.Get(151473);
            this.Year.StylePriority.UseBorderColor = false;
            this.Year.StylePriority.UseFont = false;
            this.Year.Text = A.Get(155107);
            // 
            // CURENCY2
            // 
            this.CURENCY2.Name = A.Get(177984);
            this.CURENCY2.Visible = false;
            // 
            // XRPictureBox2
            // 
            this.XRPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(680.2675F, 7.000001F);
            this.XRPictureBox2.Name = A.Get(169790);
            this.XRPictureBox2.SizeF = new System.Drawing.SizeF(126.2325F, 60.7966F);
            this.XRPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // XRLabel3
            // 
            this.XRLabel3.BorderColor = System.Drawing.Color.Black;
            this.XRLabel3.Font = new System.Drawing.Font(A.Get(3069), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel3.ForeColor = System.Drawing.Color.Black;
            this.XRLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.33334F);
            this.XRLabel3.Multiline = true;
            this.XRLabel3.Name = A.Get(178013);
            this.XRLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel3.SizeF = new System.Drawing.SizeF(583.2002F, 27.08331F);
            this.XRLabel3.StyleName = A.Get(151473);
            this.XRLabel3.StylePriority.UseBorderColor = false;
            this.XRLabel3.StylePriority.UseFont = false;
            this.XRLabel3.Text = A.Get(179809);
            // 
            // XRLine1
            // 
            this.XRLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233.3641F);
            this.XRLine1.Name = A.Get(156046);
            this.XRLine1.SizeF = new System.Drawing.SizeF(797.0001F, 3.999985F);
            // 
            // xrTable6
            // 
            this.xrTable6.Font = new System.Drawing.Font(A.Get(159184), 8F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 111.4167F);
            this.xrTable6.Name = A.Get(160599);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow10});
            this.xrTable6.SizeF = new System.Drawing.SizeF(279.1667F, 19.25519F);
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell51,
                        this.xrTableCell52,
                        this.xrTableCell44});
            this.xrTableRow10.Name = A.Get(159609);
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell51.Font = new System.Drawing.Font(A.Get(159184), 9.25F);
            this.xrTableCell51.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell51.Multiline = true;
            this.xrTableCell51.Name = A.Get(178159);
            this.xrTableCell51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell51.StyleName = A.Get(151568);
            this.xrTableCell51.StylePriority.UseBorderColor = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.Text = A.Get(178192);
            this.xrTableCell51.Weight = 0.10653934598576134D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Name = A.Get(158456);
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = A.Get(157885);
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell52.Weight = 0.005635080549420746D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Get(3801), null, A.Get(179151))});
            this.xrTableCell44.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell44.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell44.Name = A.Get(178213);
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.StyleName = A.Get(151611);
            this.xrTableCell44.StylePriority.UseBorderColor = false;
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.Weight = 0.11255796839543253D;
            this.xrTableCell44.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell44_BeforePrint);
            // 
            // xrTable11
            // 
            this.xrTable11.Font = new System.Drawing.Font(A.Get(159184), 8F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.927F);
            this.xrTable11.Name = A.Get(179870);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow12});
            this.xrTable11.SizeF = new System.Drawing.SizeF(386.0667F, 19.25519F);
            this.xrTable11.StylePriority.UseFont = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell72,
                        this.xrTableCell73,
                        this.xrTableCell78,
                        this.xrTableCell80,
                        this.xrTableCell15});
            this.xrTableRow12.Name = A.Get(160329);
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell72.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell72.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = A.Get(164830);
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.StyleName = A.Get(151568);
            this.xrTableCell72.StylePriority.UseBorderColor = false;
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.Text = A.Get(179887);
            this.xrTableCell72.Weight = 0.10653939511976446D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Name = A.Get(164803);
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = A.Get(157885);
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell73.Weight = 0.005635081057324544D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell78.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell78.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell78.Name = A.Get(164776);
            this.xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell78.StyleName = A.Get(151611);
            this.xrTableCell78.StylePriority.UseBorderColor = false;
            this.xrTableCell78.StylePriority.UseFont = false;
            this.xrTableCell78.Weight = 0.09214922628175488D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell80.Name = A.Get(164884);
            this.xrTableCell80.StyleName = A.Get(151568);
            this.xrTableCell80.StylePriority.UseFont = false;
            this.xrTableCell80.Text = A.Get(179914);
            this.xrTableCell80.Weight = 0.09841440609095062D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = A.Get(165318);
            this.xrTableCell15.Text = A.Get(157885);
            this.xrTableCell15.Weight = 0.00805009904819708D;
            // 
            // xrTable10
            // 
            this.xrTable10.Font = new System.Drawing.Font(A.Get(159184), 8F);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 169.1822F);
            this.xrTable10.Name = A.Get(179937);
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow13});
            this.xrTable10.SizeF = new System.Drawing.SizeF(497.9167F, 19.25519F);
            this.xrTable10.StylePriority.UseFont = false;
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell58,
                        this.xrTableCell59,
                        this.xrTableCell75});
            this.xrTableRow13.Name = A.Get(179954);
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell58.Font = new System.Drawing.Font(A.Get(159184), 9.25F);
            this.xrTableCell58.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell58.Multiline = true;
            this.xrTableCell58.Name = A.Get(165420);
            this.xrTableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell58.StylePriority.UseBorderColor = false;
            this.xrTableCell58.StylePriority.UseFont = false;
            this.xrTableCell58.StylePriority.UseForeColor = false;
            this.xrTableCell58.Text = A.Get(179979);
            this.xrTableCell58.Weight = 0.1080823502196307D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell59.Font = new System.Drawing.Font(A.Get(159184), 9.25F);
            this.xrTableCell59.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell59.Name = A.Get(165580);
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell59.StylePriority.UseBorderColor = false;
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.Weight = 0.09624133469465075D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell75.Font = new System.Drawing.Font(A.Get(159184), 9.25F);
            this.xrTableCell75.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell75.Name = A.Get(173150);
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.StylePriority.UseBorderColor = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.StylePriority.UseForeColor = false;
            this.xrTableCell75.Text = A.Get(180026);
            this.xrTableCell75.Weight = 0.19650495312039623D;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTable5.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 238.3641F);
            this.xrTable5.Name = A.Get(180077);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow9});
            this.xrTable5.SizeF = new System.Drawing.SizeF(797F, 25.89084F);
            this.xrTable5.StyleName = A.Get(151652);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.BackColor = System.Drawing.Color.DarkOrange;
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell46,
                        this.xrTableCell47,
                        this.xrTableCell48,
                        this.xrTableCell49,
                        this.xrTableCell77,
                        this.xrTableCell79});
            this.xrTableRow9.Name = A.Get(180096);
            this.xrTableRow9.StylePriority.UseBackColor = false;
            this.xrTableRow9.StylePriority.UseBorderColor = false;
            this.xrTableRow9.Weight = 0.8076924593773399D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell46.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell46.ForeColor = System.Drawing.Color.White;
            this.xrTableCell46.Name = A.Get(175825);
            this.xrTableCell46.StyleName = A.Get(151699);
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.StylePriority.UseFont = false;
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = A.Get(180121);
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell46.Weight = 0.16166854982220072D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell47.ForeColor = System.Drawing.Color.White;
            this.xrTableCell47.Name = A.Get(175852);
            this.xrTableCell47.StyleName = A.Get(151699);
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = A.Get(176537);
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell47.Weight = 0.3933568923475867D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell48.ForeColor = System.Drawing.Color.White;
            this.xrTableCell48.Name = A.Get(175879);
            this.xrTableCell48.StyleName = A.Get(151699);
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = A.Get(158067);
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell48.Weight = 0.8180569978186252D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell49.ForeColor = System.Drawing.Color.White;
            this.xrTableCell49.Name = A.Get(175906);
            this.xrTableCell49.StyleName = A.Get(151699);
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.Text = A.Get(180134);
            this.xrTableCell49.Weight = 0.44616793233767504D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell77.ForeColor = System.Drawing.Color.White;
            this.xrTableCell77.Name = A.Get(175933);
            this.xrTableCell77.StyleName = A.Get(151699);
            this.xrTableCell77.StylePriority.UseBorders = false;
            this.xrTableCell77.Text = A.Get(180171);
            this.xrTableCell77.Weight = 1.0248612510531943D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell79.ForeColor = System.Drawing.Color.White;
            this.xrTableCell79.Name = A.Get(175960);
            this.xrTableCell79.StyleName = A.Get(151699);
            this.xrTableCell79.Text = A.Get(180210);
            this.xrTableCell79.Weight = 0.2204538583063571D;
            // 
            // xrSTName1
            // 
            this.xrSTName1.BorderColor = System.Drawing.Color.Black;
            this.xrSTName1.Font = new System.Drawing.Font(A.Get(3069), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSTName1.ForeColor = System.Drawing.Color.Black;
            this.xrSTName1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.33334F);
            this.xrSTName1.Multiline = true;
            this.xrSTName1.Name = A.Get(180225);
            this.xrSTName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSTName1.SizeF = new System.Drawing.SizeF(669.6585F, 22.46327F);
            this.xrSTName1.StyleName = A.Get(151473);
            this.xrSTName1.StylePriority.UseBorderColor = false;
            this.xrSTName1.StylePriority.UseFont = false;
            this.xrSTName1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrSTName1_BeforePrint);
            // 
            // xrSTName2
            // 
            this.xrSTName2.BorderColor = System.Drawing.Color.Black;
            this.xrSTName2.Font = new System.Drawing.Font(A.Get(3069), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSTName2.ForeColor = System.Drawing.Color.Black;
            this.xrSTName2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.79659F);
            this.xrSTName2.Multiline = true;
            this.xrSTName2.Name = A.Get(180250);
            this.xrSTName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSTName2.SizeF = new System.Drawing.SizeF(669.6585F, 21.53672F);
            this.xrSTName2.StyleName = A.Get(151473);
            this.xrSTName2.StylePriority.UseBorderColor = false;
            this.xrSTName2.StylePriority.UseFont = false;
            this.xrSTName2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrSTName2_BeforePrint);
            // 
            // CURENCY
            // 
            this.CURENCY.Name = A.Get(155996);
            this.CURENCY.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLine10,
                        this.xrLabel9,
                        this.xrLabel13,
                        this.xrLabel16});
            this.GroupFooter2.HeightF = 102.2501F;
            this.GroupFooter2.Name = A.Get(152998);
            this.GroupFooter2.RepeatEveryPage = true;
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 0F);
            this.xrLine10.Name = A.Get(163659);
            this.xrLine10.SizeF = new System.Drawing.SizeF(805.5001F, 3.000005F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.BorderColor = System.Drawing.Color.Black;
            this.xrLabel9.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(7F, 3F);
            this.xrLabel9.Name = A.Get(5991);
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(30.33667F, 19.08331F);
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.Text = A.Get(179099);
            // 
            // xrLabel13
            // 
            this.xrLabel13.BorderColor = System.Drawing.Color.Black;
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.SECOND_LID, A.Get(3801), "")});
            this.xrLabel13.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(37.33667F, 3.000005F);
            this.xrLabel13.Name = A.Get(180275);
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(414.4358F, 19.08331F);
            this.xrLabel13.StyleName = A.Get(151473);
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = A.Get(155107);
            // 
            // SECOND_LID
            // 
            this.SECOND_LID.Name = A.Get(180312);
            this.SECOND_LID.Visible = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BorderColor = System.Drawing.Color.Black;
            this.xrLabel16.Font = new System.Drawing.Font(A.Get(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.ForeColor = System.Drawing.Color.Black;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(7F, 85.20842F);
            this.xrLabel16.Name = A.Get(6039);
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.xrLabel16.StylePriority.UseBorderColor = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.Text = A.Get(179108);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Name = A.Get(180329);
            // 
            // COST2
            // 
            this.COST2.Description = A.Get(176176);
            this.COST2.Name = A.Get(162109);
            this.COST2.Visible = false;
            // 
            // CURRENCY
            // 
            this.CURRENCY.Name = A.Get(159724);
            this.CURRENCY.Visible = false;
            // 
            // Style1
            // 
            this.Style1.Name = A.Get(4226);
            this.Style1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = A.Get(151473);
            // 
            // Style2
            // 
            this.Style2.BackColor = System.Drawing.Color.White;
            this.Style2.ForeColor = System.Drawing.Color.Black;
            this.Style2.Name = A.Get(151508);
            // 
            // Style3
            // 
            this.Style3.BackColor = System.Drawing.Color.White;
            this.Style3.ForeColor = System.Drawing.Color.Black;
            this.Style3.Name = A.Get(151539);
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.EvenStyle.Name = A.Get(151568);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.White;
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = A.Get(151611);
            // 
            // SubTotalStyle
            // 
            this.SubTotalStyle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.SubTotalStyle.ForeColor = System.Drawing.Color.Black;
            this.SubTotalStyle.Name = A.Get(151652);
            // 
            // FooterStyle
            // 
            this.FooterStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FooterStyle.ForeColor = System.Drawing.Color.Black;
            this.FooterStyle.Name = A.Get(151699);
            // 
            // Style4
            // 
            this.Style4.BackColor = System.Drawing.Color.Orange;
            this.Style4.ForeColor = System.Drawing.Color.White;
            this.Style4.Name = A.Get(151726);
            // 
            // TableEvenStyle
            // 
            this.TableEvenStyle.BackColor = System.Drawing.Color.White;
            this.TableEvenStyle.ForeColor = System.Drawing.Color.Black;
            this.TableEvenStyle.Name = A.Get(151761);
            // 
            // TableOddStyle
            // 
            this.TableOddStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.TableOddStyle.ForeColor = System.Drawing.Color.Black;
            this.TableOddStyle.Name = A.Get(151780);
            // 
            // NotionalTransferRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter2,
            this.GroupHeader2});
            this.Margins = new System.Drawing.Printing.Margins(20, 19, 0, 2);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.CURENCY,
            this.COST,
            this.VOUCHER_NO,
            this.CURENCY2,
            this.COST2,
            this.SECOND_LID,
            this.STORE,
            this.BRANCH_PRFX,
            this.CURRENCY});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Style1,
            this.TitleStyle,
            this.Style2,
            this.Style3,
            this.EvenStyle,
            this.OddStyle,
            this.SubTotalStyle,
            this.FooterStyle,
            this.Style4,
            this.TableEvenStyle,
            this.TableOddStyle});
            this.Version = A.Get(9375);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.Parameters.Parameter BRANCH_PRFX;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.Parameters.Parameter CURENCY;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.Parameters.Parameter VOUCHER_NO;
        private DevExpress.XtraReports.UI.XRLabel Year;
        private DevExpress.XtraReports.UI.XRPictureBox XRPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter COST;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel XRLabel3;
        private DevExpress.XtraReports.UI.XRLine XRLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRLabel xrSTName1;
        private DevExpress.XtraReports.UI.XRLabel xrSTName2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter COST2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter CURRENCY;
        private DevExpress.XtraReports.Parameters.Parameter CURENCY2;
        private DevExpress.XtraReports.Parameters.Parameter STORE;
        private DevExpress.XtraReports.Parameters.Parameter SECOND_LID;
        private DevExpress.XtraReports.UI.XRControlStyle Style1;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Style2;
        private DevExpress.XtraReports.UI.XRControlStyle Style3;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle SubTotalStyle;
        private DevExpress.XtraReports.UI.XRControlStyle FooterStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Style4;
        private DevExpress.XtraReports.UI.XRControlStyle TableEvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TableOddStyle;
    }
}
