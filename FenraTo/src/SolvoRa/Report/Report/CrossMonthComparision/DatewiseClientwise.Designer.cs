namespace SolvoRa.Report.Report.CrossMonthComparision
{
    partial class DatewiseClientwise
    {
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.Parameters.Parameter BranchName;
        private DevExpress.XtraReports.Parameters.Parameter Month;
        private DevExpress.XtraReports.Parameters.Parameter p5;
        private DevExpress.XtraReports.Parameters.Parameter p4;
        private DevExpress.XtraReports.Parameters.Parameter p3;
        private DevExpress.XtraReports.Parameters.Parameter p2;
        private DevExpress.XtraReports.Parameters.Parameter p1;
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        private DevExpress.XtraReports.Parameters.Parameter to;
        private DevExpress.XtraReports.Parameters.Parameter From;
        private DevExpress.XtraReports.Parameters.Parameter hh;
        private DevExpress.XtraReports.Parameters.Parameter c5;
        private DevExpress.XtraReports.Parameters.Parameter c4;
        private DevExpress.XtraReports.Parameters.Parameter c3;
        private DevExpress.XtraReports.Parameters.Parameter c2;
        private DevExpress.XtraReports.Parameters.Parameter c1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.Parameters.Parameter Parameter5;
        private DevExpress.XtraReports.UI.XRLabel rp5;
        private DevExpress.XtraReports.UI.XRLabel rp4;
        private DevExpress.XtraReports.UI.XRLabel rp3;
        private DevExpress.XtraReports.UI.XRLabel rp2;
        private DevExpress.XtraReports.UI.XRLabel rp1;
        private DevExpress.XtraReports.UI.XRLabel ca5;
        private DevExpress.XtraReports.UI.XRLabel ca4;
        private DevExpress.XtraReports.UI.XRLabel foolist;
        private DevExpress.XtraReports.UI.XRLabel ca3;
        private DevExpress.XtraReports.UI.XRLabel ca2;
        private DevExpress.XtraReports.UI.XRLabel ca1;
        private DevExpress.XtraReports.UI.GroupHeaderBand SummaryGroup;
        private DevExpress.XtraReports.UI.XRTable Table1;
        private DevExpress.XtraReports.UI.XRTableRow TableRow1;
        private DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell Cal1;
        private DevExpress.XtraReports.UI.XRTableCell Cal2;
        private DevExpress.XtraReports.UI.XRTableCell Cal3;
        private DevExpress.XtraReports.UI.XRTableCell Cal4;
        private DevExpress.XtraReports.UI.XRTableCell Cal5;
        private DevExpress.XtraReports.UI.XRTableCell Per1;
        private DevExpress.XtraReports.UI.XRTableCell Per2;
        private DevExpress.XtraReports.UI.XRTableCell Per3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRControlStyle ReportbarnchStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportdateStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReceptStyle;
        private DevExpress.XtraReports.UI.XRControlStyle InvoicecateStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Cal3Style;
        private DevExpress.XtraReports.UI.XRControlStyle AxisspendStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BooingStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Cal1Style;
        private DevExpress.XtraReports.UI.XRControlStyle Cal2Style;
        private DevExpress.XtraReports.UI.XRControlStyle Cal4Style;
        private DevExpress.XtraReports.UI.XRLabel rp5value;
        private DevExpress.XtraReports.UI.XRLabel rp4value;
        private DevExpress.XtraReports.UI.XRLabel CAP5value;
        private DevExpress.XtraReports.UI.XRLabel per5;
        private DevExpress.XtraReports.UI.XRLabel CAP4value;
        private DevExpress.XtraReports.UI.XRLabel per4;
        private DevExpress.XtraReports.UI.XRLabel CAP3value;
        private DevExpress.XtraReports.UI.XRLabel p5value;
        private DevExpress.XtraReports.UI.XRLabel p4value;
        private DevExpress.XtraReports.UI.XRLabel p3value;
        private DevExpress.XtraReports.UI.XRLabel p2value;
        private DevExpress.XtraReports.UI.XRLabel CAP2value;
        private DevExpress.XtraReports.UI.XRLabel bdate;
        private DevExpress.XtraReports.UI.XRLabel CAP1value;
        private DevExpress.XtraReports.UI.XRLabel cal5;
        private DevExpress.XtraReports.UI.XRLabel cal4;
        private DevExpress.XtraReports.UI.XRLabel cal3;
        private DevExpress.XtraReports.UI.XRLabel cal2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.Drawing.DXMargins Margins;

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatewiseClientwise));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BranchName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Month = new DevExpress.XtraReports.Parameters.Parameter();
            this.p5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.p4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.p3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.p2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.p1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.to = new DevExpress.XtraReports.Parameters.Parameter();
            this.From = new DevExpress.XtraReports.Parameters.Parameter();
            this.hh = new DevExpress.XtraReports.Parameters.Parameter();
            this.c5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.c2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.rp5 = new DevExpress.XtraReports.UI.XRLabel();
            this.rp4 = new DevExpress.XtraReports.UI.XRLabel();
            this.rp3 = new DevExpress.XtraReports.UI.XRLabel();
            this.rp2 = new DevExpress.XtraReports.UI.XRLabel();
            this.rp1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ca5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ca4 = new DevExpress.XtraReports.UI.XRLabel();
            this.foolist = new DevExpress.XtraReports.UI.XRLabel();
            this.ca3 = new DevExpress.XtraReports.UI.XRLabel();
            this.ca2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ca1 = new DevExpress.XtraReports.UI.XRLabel();
            this.SummaryGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.Table1 = new DevExpress.XtraReports.UI.XRTable();
            this.TableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Per1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Per2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Per3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportbarnchStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportdateStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReceptStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.InvoicecateStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Cal3Style = new DevExpress.XtraReports.UI.XRControlStyle();
            this.AxisspendStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BooingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Cal1Style = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Cal2Style = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Cal4Style = new DevExpress.XtraReports.UI.XRControlStyle();
            this.rp5value = new DevExpress.XtraReports.UI.XRLabel();
            this.rp4value = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.CAP5value = new DevExpress.XtraReports.UI.XRLabel();
            this.per5 = new DevExpress.XtraReports.UI.XRLabel();
            this.CAP4value = new DevExpress.XtraReports.UI.XRLabel();
            this.per4 = new DevExpress.XtraReports.UI.XRLabel();
            this.CAP3value = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.p5value = new DevExpress.XtraReports.UI.XRLabel();
            this.p4value = new DevExpress.XtraReports.UI.XRLabel();
            this.p3value = new DevExpress.XtraReports.UI.XRLabel();
            this.p2value = new DevExpress.XtraReports.UI.XRLabel();
            this.CAP2value = new DevExpress.XtraReports.UI.XRLabel();
            this.bdate = new DevExpress.XtraReports.UI.XRLabel();
            this.CAP1value = new DevExpress.XtraReports.UI.XRLabel();
            this.cal5 = new DevExpress.XtraReports.UI.XRLabel();
            this.cal4 = new DevExpress.XtraReports.UI.XRLabel();
            this.cal3 = new DevExpress.XtraReports.UI.XRLabel();
            this.cal2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel45,
            this.xrLabel18,
            this.xrLabel16,
            this.xrLabel9,
            this.xrLabel7,
            this.xrLabel5,
            this.xrLabel3,
            this.xrLabel11});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel42
            // 
            this.xrLabel42.BorderColor = System.Drawing.Color.Black;
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel42.CanGrow = false;
            this.xrLabel42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p5valuesum", "{0:n0}")});
            this.xrLabel42.EvenStyleName = "cal2";
            this.xrLabel42.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel42.ForeColor = System.Drawing.Color.Black;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(748.3726F, 0F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.OddStyleName = "cal4";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(58.07568F, 20F);
            this.xrLabel42.StylePriority.UseBorderColor = false;
            this.xrLabel42.StylePriority.UsePadding = false;
            this.xrLabel42.StylePriority.UseTextAlignment = false;
            this.xrLabel42.Text = "xrLabel16";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel45
            // 
            this.xrLabel45.BorderColor = System.Drawing.Color.Black;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel45.CanGrow = false;
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p4valuesum", "{0:n2}")});
            this.xrLabel45.EvenStyleName = "cal2";
            this.xrLabel45.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel45.ForeColor = System.Drawing.Color.Black;
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(665.8132F, 0F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.OddStyleName = "cal4";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(82.55939F, 20F);
            this.xrLabel45.StylePriority.UseBorderColor = false;
            this.xrLabel45.StylePriority.UsePadding = false;
            this.xrLabel45.StylePriority.UseTextAlignment = false;
            this.xrLabel45.Text = "xrLabel45";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BorderColor = System.Drawing.Color.Black;
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p3valuesum", "{0:n0}")});
            this.xrLabel18.EvenStyleName = "cal2";
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel18.ForeColor = System.Drawing.Color.Black;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(605.5131F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.OddStyleName = "cal4";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(60.30005F, 20F);
            this.xrLabel18.StylePriority.UseBorderColor = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "xrLabel16";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BorderColor = System.Drawing.Color.Black;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p2valuesum", "{0:n2}")});
            this.xrLabel16.EvenStyleName = "cal2";
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel16.ForeColor = System.Drawing.Color.Black;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(532.9621F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.OddStyleName = "cal4";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(72.55096F, 20F);
            this.xrLabel16.StylePriority.UseBorderColor = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "xrLabel16";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BorderColor = System.Drawing.Color.Black;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p1valuesum", "{0:n2}")});
            this.xrLabel9.EvenStyleName = "cal2";
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(435.6906F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.OddStyleName = "cal4";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(97.27142F, 20F);
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderColor = System.Drawing.Color.Black;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VATDETAILSCAPPWISE.t5", "{0:n2}")});
            this.xrLabel7.EvenStyleName = "cal2";
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(326.2725F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.OddStyleName = "cal4";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(109.4181F, 20F);
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderColor = System.Drawing.Color.Black;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseDRCHB.t4", "{0:n2}")});
            this.xrLabel5.EvenStyleName = "cal2";
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(226.5982F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.OddStyleName = "cal4";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(99.6743F, 20F);
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:F0}";
            this.xrLabel5.Summary = xrSummary1;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Black;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.t2value", "{0:n2}")});
            this.xrLabel3.EvenStyleName = "cal2";
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(103.16F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.OddStyleName = "cal4";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(123.4382F, 20F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:F0}";
            this.xrLabel3.Summary = xrSummary2;
            this.xrLabel3.Text = "xrLabel42";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderColor = System.Drawing.Color.Black;
            this.xrLabel11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "INVOICEADDITIONALINFOTWOINDATEWISE.INVOICEDATE", "{0:dd-MM-yyyy}")});
            this.xrLabel11.EvenStyleName = "cal2";
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.OddStyleName = "cal4";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(103.16F, 20F);
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BranchName
            // 
            this.BranchName.Description = "BranchName";
            this.BranchName.Name = "BranchName";
            this.BranchName.Visible = false;
            // 
            // Month
            // 
            this.Month.Description = "Month";
            this.Month.Name = "Month";
            this.Month.Visible = false;
            // 
            // p5
            // 
            this.p5.Description = "p5";
            this.p5.Name = "p5";
            this.p5.Visible = false;
            // 
            // p4
            // 
            this.p4.Description = "p4";
            this.p4.Name = "p4";
            this.p4.Visible = false;
            // 
            // p3
            // 
            this.p3.Description = "p3";
            this.p3.Name = "p3";
            this.p3.Visible = false;
            // 
            // p2
            // 
            this.p2.Description = "p2";
            this.p2.Name = "p2";
            this.p2.Visible = false;
            // 
            // p1
            // 
            this.p1.Description = "p1";
            this.p1.Name = "p1";
            this.p1.Visible = false;
            // 
            // ToDate
            // 
            this.ToDate.Description = "ToDate";
            this.ToDate.Name = "ToDate";
            this.ToDate.Visible = false;
            // 
            // FromDate
            // 
            this.FromDate.Description = "FromDate";
            this.FromDate.Name = "FromDate";
            this.FromDate.Visible = false;
            // 
            // to
            // 
            this.to.Description = "to";
            this.to.Name = "to";
            this.to.Visible = false;
            // 
            // From
            // 
            this.From.Description = "From";
            this.From.Name = "From";
            this.From.Visible = false;
            // 
            // hh
            // 
            this.hh.Description = "hh";
            this.hh.Name = "hh";
            this.hh.Visible = false;
            // 
            // c5
            // 
            this.c5.Description = "c5";
            this.c5.Name = "c5";
            this.c5.Visible = false;
            // 
            // c4
            // 
            this.c4.Description = "c4";
            this.c4.Name = "c4";
            this.c4.Visible = false;
            // 
            // c3
            // 
            this.c3.Description = "c3";
            this.c3.Name = "c3";
            this.c3.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // c2
            // 
            this.c2.Description = "c2";
            this.c2.Name = "c2";
            this.c2.Visible = false;
            // 
            // c1
            // 
            this.c1.Description = "c1";
            this.c1.Name = "c1";
            this.c1.Visible = false;
            // 
            // Parameter1
            // 
            this.Parameter1.Description = "Parameter1";
            this.Parameter1.Name = "Parameter1";
            this.Parameter1.Visible = false;
            // 
            // Parameter2
            // 
            this.Parameter2.Description = "Parameter2";
            this.Parameter2.Name = "Parameter2";
            this.Parameter2.Visible = false;
            // 
            // Parameter3
            // 
            this.Parameter3.Description = "Parameter3";
            this.Parameter3.Name = "Parameter3";
            this.Parameter3.Visible = false;
            // 
            // Parameter4
            // 
            this.Parameter4.Description = "Parameter4";
            this.Parameter4.Name = "Parameter4";
            this.Parameter4.Visible = false;
            // 
            // Parameter5
            // 
            this.Parameter5.Description = "Parameter5";
            this.Parameter5.Name = "Parameter5";
            this.Parameter5.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rp5,
            this.rp4,
            this.rp3,
            this.rp2,
            this.rp1,
            this.ca5,
            this.ca4,
            this.foolist,
            this.ca3,
            this.ca2,
            this.ca1});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // rp5
            // 
            this.rp5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.rp5.BorderColor = System.Drawing.Color.Black;
            this.rp5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.rp5.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rp5.ForeColor = System.Drawing.Color.White;
            this.rp5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.rp5.Name = "rp5";
            this.rp5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp5.SizeF = new System.Drawing.SizeF(103.16F, 50F);
            this.rp5.StyleName = "Booing";
            this.rp5.StylePriority.UseBorderColor = false;
            this.rp5.StylePriority.UseBorders = false;
            this.rp5.StylePriority.UsePadding = false;
            this.rp5.StylePriority.UseTextAlignment = false;
            this.rp5.Text = "Date";
            this.rp5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rp4
            // 
            this.rp4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.rp4.BorderColor = System.Drawing.Color.Black;
            this.rp4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.rp4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rp4.ForeColor = System.Drawing.Color.White;
            this.rp4.LocationFloat = new DevExpress.Utils.PointFloat(103.16F, 0F);
            this.rp4.Name = "rp4";
            this.rp4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp4.SizeF = new System.Drawing.SizeF(502.3531F, 25F);
            this.rp4.StyleName = "Axisspend";
            this.rp4.StylePriority.UseBorderColor = false;
            this.rp4.StylePriority.UseBorders = false;
            this.rp4.StylePriority.UsePadding = false;
            this.rp4.StylePriority.UseTextAlignment = false;
            this.rp4.Text = "Current Month";
            this.rp4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rp3
            // 
            this.rp3.BackColor = System.Drawing.Color.DarkOrange;
            this.rp3.BorderColor = System.Drawing.Color.Black;
            this.rp3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.rp3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rp3.ForeColor = System.Drawing.Color.White;
            this.rp3.LocationFloat = new DevExpress.Utils.PointFloat(103.16F, 24.99997F);
            this.rp3.Name = "rp3";
            this.rp3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp3.SizeF = new System.Drawing.SizeF(123.4382F, 25F);
            this.rp3.StyleName = "Booing";
            this.rp3.StylePriority.UseBorderColor = false;
            this.rp3.StylePriority.UsePadding = false;
            this.rp3.StylePriority.UseTextAlignment = false;
            this.rp3.Text = "% Diff from 9/2023 ";
            this.rp3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rp2
            // 
            this.rp2.BackColor = System.Drawing.Color.DarkOrange;
            this.rp2.BorderColor = System.Drawing.Color.Black;
            this.rp2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.rp2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rp2.ForeColor = System.Drawing.Color.White;
            this.rp2.LocationFloat = new DevExpress.Utils.PointFloat(226.5982F, 24.99997F);
            this.rp2.Name = "rp2";
            this.rp2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp2.SizeF = new System.Drawing.SizeF(99.67426F, 24.91668F);
            this.rp2.StyleName = "Booing";
            this.rp2.StylePriority.UseBorderColor = false;
            this.rp2.StylePriority.UsePadding = false;
            this.rp2.StylePriority.UseTextAlignment = false;
            this.rp2.Text = "Invoice Count";
            this.rp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rp1
            // 
            this.rp1.BackColor = System.Drawing.Color.DarkOrange;
            this.rp1.BorderColor = System.Drawing.Color.Black;
            this.rp1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.rp1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rp1.ForeColor = System.Drawing.Color.White;
            this.rp1.LocationFloat = new DevExpress.Utils.PointFloat(326.2725F, 24.99997F);
            this.rp1.Name = "rp1";
            this.rp1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp1.SizeF = new System.Drawing.SizeF(109.4181F, 24.91668F);
            this.rp1.StyleName = "Booing";
            this.rp1.StylePriority.UseBorderColor = false;
            this.rp1.StylePriority.UsePadding = false;
            this.rp1.StylePriority.UseTextAlignment = false;
            this.rp1.Text = "Discount";
            this.rp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ca5
            // 
            this.ca5.BackColor = System.Drawing.Color.DarkOrange;
            this.ca5.BorderColor = System.Drawing.Color.Black;
            this.ca5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ca5.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.ca5.ForeColor = System.Drawing.Color.White;
            this.ca5.LocationFloat = new DevExpress.Utils.PointFloat(435.6906F, 24.99997F);
            this.ca5.Name = "ca5";
            this.ca5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca5.SizeF = new System.Drawing.SizeF(97.27145F, 24.91668F);
            this.ca5.StyleName = "Booing";
            this.ca5.StylePriority.UseBorderColor = false;
            this.ca5.StylePriority.UsePadding = false;
            this.ca5.StylePriority.UseTextAlignment = false;
            this.ca5.Text = "Net Amount";
            this.ca5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ca4
            // 
            this.ca4.BackColor = System.Drawing.Color.DarkOrange;
            this.ca4.BorderColor = System.Drawing.Color.Black;
            this.ca4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ca4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.ca4.ForeColor = System.Drawing.Color.White;
            this.ca4.LocationFloat = new DevExpress.Utils.PointFloat(532.962F, 24.99997F);
            this.ca4.Name = "ca4";
            this.ca4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca4.SizeF = new System.Drawing.SizeF(72.55103F, 24.91668F);
            this.ca4.StyleName = "Booing";
            this.ca4.StylePriority.UseBorderColor = false;
            this.ca4.StylePriority.UsePadding = false;
            this.ca4.StylePriority.UseTextAlignment = false;
            this.ca4.Text = "VAT";
            this.ca4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // foolist
            // 
            this.foolist.BackColor = System.Drawing.Color.CornflowerBlue;
            this.foolist.BorderColor = System.Drawing.Color.Black;
            this.foolist.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.foolist.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.foolist.ForeColor = System.Drawing.Color.White;
            this.foolist.LocationFloat = new DevExpress.Utils.PointFloat(605.5131F, 0F);
            this.foolist.Name = "foolist";
            this.foolist.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.foolist.SizeF = new System.Drawing.SizeF(200.9352F, 24.91668F);
            this.foolist.StyleName = "Axisspend";
            this.foolist.StylePriority.UseBorderColor = false;
            this.foolist.StylePriority.UseBorders = false;
            this.foolist.StylePriority.UsePadding = false;
            this.foolist.StylePriority.UseTextAlignment = false;
            this.foolist.Text = "foolist";
            this.foolist.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ca3
            // 
            this.ca3.BackColor = System.Drawing.Color.DarkOrange;
            this.ca3.BorderColor = System.Drawing.Color.Black;
            this.ca3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ca3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.ca3.ForeColor = System.Drawing.Color.White;
            this.ca3.LocationFloat = new DevExpress.Utils.PointFloat(605.5131F, 24.99997F);
            this.ca3.Name = "ca3";
            this.ca3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca3.SizeF = new System.Drawing.SizeF(60.3F, 24.91668F);
            this.ca3.StyleName = "Booing";
            this.ca3.StylePriority.UseBorderColor = false;
            this.ca3.StylePriority.UsePadding = false;
            this.ca3.StylePriority.UseTextAlignment = false;
            this.ca3.Text = "Diff";
            this.ca3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ca2
            // 
            this.ca2.BackColor = System.Drawing.Color.DarkOrange;
            this.ca2.BorderColor = System.Drawing.Color.Black;
            this.ca2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ca2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.ca2.ForeColor = System.Drawing.Color.White;
            this.ca2.LocationFloat = new DevExpress.Utils.PointFloat(665.813F, 24.99997F);
            this.ca2.Name = "ca2";
            this.ca2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca2.SizeF = new System.Drawing.SizeF(82.44983F, 24.91668F);
            this.ca2.StyleName = "Booing";
            this.ca2.StylePriority.UseBorderColor = false;
            this.ca2.StylePriority.UsePadding = false;
            this.ca2.StylePriority.UseTextAlignment = false;
            this.ca2.Text = "(%)";
            this.ca2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ca1
            // 
            this.ca1.BackColor = System.Drawing.Color.DarkOrange;
            this.ca1.BorderColor = System.Drawing.Color.Black;
            this.ca1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ca1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.ca1.ForeColor = System.Drawing.Color.White;
            this.ca1.LocationFloat = new DevExpress.Utils.PointFloat(748.2629F, 25.08329F);
            this.ca1.Name = "ca1";
            this.ca1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca1.SizeF = new System.Drawing.SizeF(58.07562F, 24.91668F);
            this.ca1.StyleName = "Booing";
            this.ca1.StylePriority.UseBorderColor = false;
            this.ca1.StylePriority.UseBorders = false;
            this.ca1.StylePriority.UsePadding = false;
            this.ca1.StylePriority.UseTextAlignment = false;
            this.ca1.Text = "Diff";
            this.ca1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // SummaryGroup
            // 
            this.SummaryGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.rp5value,
            this.rp4value,
            this.xrLabel54,
            this.CAP5value,
            this.per5,
            this.CAP4value,
            this.per4,
            this.CAP3value,
            this.xrLabel52,
            this.p5value,
            this.p4value,
            this.p3value,
            this.p2value,
            this.CAP2value,
            this.bdate,
            this.CAP1value,
            this.cal5,
            this.cal4,
            this.cal3,
            this.cal2});
            this.SummaryGroup.HeightF = 60.6874F;
            this.SummaryGroup.Level = 2;
            this.SummaryGroup.Name = "SummaryGroup";
            this.SummaryGroup.RepeatEveryPage = true;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Table1});
            this.PageFooter.HeightF = 23.95833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Table1
            // 
            this.Table1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Table1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Table1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.Table1.ForeColor = System.Drawing.Color.White;
            this.Table1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Table1.Name = "Table1";
            this.Table1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow1});
            this.Table1.SizeF = new System.Drawing.SizeF(806.4483F, 23F);
            this.Table1.StylePriority.UseBackColor = false;
            this.Table1.StylePriority.UseBorders = false;
            this.Table1.StylePriority.UseFont = false;
            this.Table1.StylePriority.UseForeColor = false;
            this.Table1.StylePriority.UsePadding = false;
            this.Table1.StylePriority.UseTextAlignment = false;
            this.Table1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TableRow1
            // 
            this.TableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Date,
            this.Cal1,
            this.Cal2,
            this.Cal3,
            this.Cal4,
            this.Cal5,
            this.Per1,
            this.Per2,
            this.Per3});
            this.TableRow1.Name = "TableRow1";
            this.TableRow1.Weight = 1D;
            // 
            // Date
            // 
            this.Date.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Date.Name = "Date";
            this.Date.StyleName = "Axisspend";
            this.Date.StylePriority.UseBorderColor = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UsePadding = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Total";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Date.Weight = 0.38680967049673165D;
            // 
            // Cal1
            // 
            this.Cal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.t2value")});
            this.Cal1.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Cal1.Name = "Cal1";
            this.Cal1.StyleName = "Axisspend";
            this.Cal1.StylePriority.UseBorderColor = false;
            this.Cal1.StylePriority.UseFont = false;
            this.Cal1.StylePriority.UsePadding = false;
            this.Cal1.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:F0}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Cal1.Summary = xrSummary3;
            this.Cal1.Weight = 0.46284498100127D;
            // 
            // Cal2
            // 
            this.Cal2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseDRCHB.t4")});
            this.Cal2.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Cal2.Name = "Cal2";
            this.Cal2.StyleName = "Axisspend";
            this.Cal2.StylePriority.UseBorderColor = false;
            this.Cal2.StylePriority.UseFont = false;
            this.Cal2.StylePriority.UsePadding = false;
            this.Cal2.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:F0}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Cal2.Summary = xrSummary4;
            this.Cal2.Weight = 0.3737394746605263D;
            // 
            // Cal3
            // 
            this.Cal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VATDETAILSCAPPWISE.t5")});
            this.Cal3.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Cal3.Name = "Cal3";
            this.Cal3.StyleName = "Axisspend";
            this.Cal3.StylePriority.UseBorderColor = false;
            this.Cal3.StylePriority.UseFont = false;
            this.Cal3.StylePriority.UsePadding = false;
            this.Cal3.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:F0}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Cal3.Summary = xrSummary5;
            this.Cal3.Weight = 0.41027505052676394D;
            // 
            // Cal4
            // 
            this.Cal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p1valuesum")});
            this.Cal4.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Cal4.Name = "Cal4";
            this.Cal4.StyleName = "Axisspend";
            this.Cal4.StylePriority.UseBorderColor = false;
            this.Cal4.StylePriority.UseFont = false;
            this.Cal4.StylePriority.UsePadding = false;
            this.Cal4.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:F0}";
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Cal4.Summary = xrSummary6;
            this.Cal4.Weight = 0.3647297808081087D;
            // 
            // Cal5
            // 
            this.Cal5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p2valuesum")});
            this.Cal5.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Cal5.Name = "Cal5";
            this.Cal5.StyleName = "Axisspend";
            this.Cal5.StylePriority.UseBorderColor = false;
            this.Cal5.StylePriority.UseFont = false;
            this.Cal5.StylePriority.UsePadding = false;
            this.Cal5.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:F0}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Cal5.Summary = xrSummary7;
            this.Cal5.Weight = 0.2720381898291808D;
            // 
            // Per1
            // 
            this.Per1.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Per1.Name = "Per1";
            this.Per1.StyleName = "Axisspend";
            this.Per1.StylePriority.UseBorderColor = false;
            this.Per1.StylePriority.UseFont = false;
            this.Per1.StylePriority.UsePadding = false;
            this.Per1.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:F0}";
            this.Per1.Summary = xrSummary8;
            this.Per1.Weight = 0.22610137155700819D;
            // 
            // Per2
            // 
            this.Per2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonthwiseCAPPQRYTWO.p4valuesum")});
            this.Per2.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Per2.Name = "Per2";
            this.Per2.StyleName = "Axisspend";
            this.Per2.StylePriority.UseBorderColor = false;
            this.Per2.StylePriority.UseFont = false;
            this.Per2.StylePriority.UsePadding = false;
            this.Per2.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:F0}";
            xrSummary9.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.Per2.Summary = xrSummary9;
            this.Per2.Weight = 0.3091546159345707D;
            // 
            // Per3
            // 
            this.Per3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Per3.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            this.Per3.Name = "Per3";
            this.Per3.StyleName = "Axisspend";
            this.Per3.StylePriority.UseBorderColor = false;
            this.Per3.StylePriority.UseFont = false;
            this.Per3.StylePriority.UsePadding = false;
            this.Per3.StylePriority.UseTextAlignment = false;
            this.Per3.Weight = 0.21817254398773384D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrLabel30,
            this.xrLabel17,
            this.xrLabel28,
            this.xrLine2});
            this.GroupHeader3.HeightF = 22.2F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel12.BorderColor = System.Drawing.Color.White;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Month")});
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.ForeColor = System.Drawing.Color.DarkOrange;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(309.9201F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(471.6503F, 20F);
            this.xrLabel12.StyleName = "cal3";
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UsePadding = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Jun-2024";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.WordWrap = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel17.BorderColor = System.Drawing.Color.White;
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BranchWiseDate")});
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel17.ForeColor = System.Drawing.Color.DarkOrange;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(103.16F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(105.3838F, 20F);
            this.xrLabel17.StyleName = "cal3";
            this.xrLabel17.StylePriority.UseBorderColor = false;
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Jun-2024";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel28.ForeColor = System.Drawing.Color.DarkOrange;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(103.16F, 20F);
            this.xrLabel28.StyleName = "Invoicecate";
            this.xrLabel28.StylePriority.UseBorderColor = false;
            this.xrLabel28.StylePriority.UsePadding = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "Month";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel30
            // 
            this.xrLabel30.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel30.ForeColor = System.Drawing.Color.DarkOrange;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(208.5438F, 0F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(101.3763F, 20F);
            this.xrLabel30.StyleName = "Invoicecate";
            this.xrLabel30.StylePriority.UseBorderColor = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "Jun-2024";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportbarnchStyle
            // 
            this.ReportbarnchStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.ReportbarnchStyle.Name = "Reportbarnch";
            // 
            // ReportdateStyle
            // 
            this.ReportdateStyle.BackColor = System.Drawing.Color.White;
            this.ReportdateStyle.ForeColor = System.Drawing.Color.Black;
            this.ReportdateStyle.Name = "Reportdate";
            // 
            // ReceptStyle
            // 
            this.ReceptStyle.BackColor = System.Drawing.Color.White;
            this.ReceptStyle.ForeColor = System.Drawing.Color.Black;
            this.ReceptStyle.Name = "Recept";
            // 
            // InvoicecateStyle
            // 
            this.InvoicecateStyle.BackColor = System.Drawing.Color.White;
            this.InvoicecateStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.InvoicecateStyle.Name = "Invoicecate";
            // 
            // Cal3Style
            // 
            this.Cal3Style.BackColor = System.Drawing.Color.White;
            this.Cal3Style.ForeColor = System.Drawing.Color.Black;
            this.Cal3Style.Name = "cal3";
            // 
            // AxisspendStyle
            // 
            this.AxisspendStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.AxisspendStyle.ForeColor = System.Drawing.Color.Black;
            this.AxisspendStyle.Name = "Axisspend";
            // 
            // BooingStyle
            // 
            this.BooingStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BooingStyle.ForeColor = System.Drawing.Color.Black;
            this.BooingStyle.Name = "Booing";
            // 
            // Cal1Style
            // 
            this.Cal1Style.BackColor = System.Drawing.Color.Orange;
            this.Cal1Style.ForeColor = System.Drawing.Color.White;
            this.Cal1Style.Name = "cal1";
            // 
            // Cal2Style
            // 
            this.Cal2Style.BackColor = System.Drawing.Color.White;
            this.Cal2Style.ForeColor = System.Drawing.Color.Black;
            this.Cal2Style.Name = "cal2";
            // 
            // Cal4Style
            // 
            this.Cal4Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.Cal4Style.ForeColor = System.Drawing.Color.Black;
            this.Cal4Style.Name = "cal4";
            // 
            // rp5value
            // 
            this.rp5value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.rp5value.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.rp5value.Name = "rp5value";
            this.rp5value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp5value.SizeF = new System.Drawing.SizeF(98.53667F, 19.54163F);
            this.rp5value.StyleName = "Reportdate";
            this.rp5value.StylePriority.UseBorderColor = false;
            this.rp5value.StylePriority.UsePadding = false;
            this.rp5value.StylePriority.UseTextAlignment = false;
            this.rp5value.Text = "0.00";
            this.rp5value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rp4value
            // 
            this.rp4value.BackColor = System.Drawing.Color.Transparent;
            this.rp4value.BorderColor = System.Drawing.Color.White;
            this.rp4value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.rp4value.ForeColor = System.Drawing.Color.Black;
            this.rp4value.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.54163F);
            this.rp4value.Name = "rp4value";
            this.rp4value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rp4value.SizeF = new System.Drawing.SizeF(98.53667F, 19.54163F);
            this.rp4value.StyleName = "Reportdate";
            this.rp4value.StylePriority.UseBorderColor = false;
            this.rp4value.StylePriority.UsePadding = false;
            this.rp4value.StylePriority.UseTextAlignment = false;
            this.rp4value.Text = "0.00";
            this.rp4value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41.08326F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(98.53667F, 19.54163F);
            this.xrLabel54.StyleName = "Reportdate";
            this.xrLabel54.StylePriority.UseBorderColor = false;
            this.xrLabel54.StylePriority.UsePadding = false;
            this.xrLabel54.StylePriority.UseTextAlignment = false;
            this.xrLabel54.Text = "45";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel54.Visible = false;
            // 
            // CAP5value
            // 
            this.CAP5value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p1, "Text", "")});
            this.CAP5value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.CAP5value.ForeColor = System.Drawing.Color.Black;
            this.CAP5value.LocationFloat = new DevExpress.Utils.PointFloat(98.53667F, 41.14576F);
            this.CAP5value.Name = "CAP5value";
            this.CAP5value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.CAP5value.SizeF = new System.Drawing.SizeF(95.63509F, 19.54163F);
            this.CAP5value.StyleName = "Recept";
            this.CAP5value.StylePriority.UseBorderColor = false;
            this.CAP5value.StylePriority.UsePadding = false;
            this.CAP5value.StylePriority.UseTextAlignment = false;
            this.CAP5value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CAP5value.Visible = false;
            // 
            // per5
            // 
            this.per5.BackColor = System.Drawing.Color.Transparent;
            this.per5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ToDate, "Text", "")});
            this.per5.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.per5.LocationFloat = new DevExpress.Utils.PointFloat(98.53667F, 21.60414F);
            this.per5.Name = "per5";
            this.per5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.per5.SizeF = new System.Drawing.SizeF(95.83332F, 19.47912F);
            this.per5.StyleName = "Recept";
            this.per5.StylePriority.UseBorderColor = false;
            this.per5.StylePriority.UsePadding = false;
            this.per5.StylePriority.UseTextAlignment = false;
            this.per5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAP4value
            // 
            this.CAP4value.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CAP4value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.to, "Text", "")});
            this.CAP4value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.CAP4value.LocationFloat = new DevExpress.Utils.PointFloat(98.53667F, 2F);
            this.CAP4value.Name = "CAP4value";
            this.CAP4value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.CAP4value.SizeF = new System.Drawing.SizeF(95.83333F, 19.54163F);
            this.CAP4value.StyleName = "Recept";
            this.CAP4value.StylePriority.UseBorderColor = false;
            this.CAP4value.StylePriority.UsePadding = false;
            this.CAP4value.StylePriority.UseTextAlignment = false;
            this.CAP4value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // per4
            // 
            this.per4.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.per4.LocationFloat = new DevExpress.Utils.PointFloat(210.352F, 1.999992F);
            this.per4.Name = "per4";
            this.per4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.per4.SizeF = new System.Drawing.SizeF(86.66605F, 19.54163F);
            this.per4.StyleName = "Reportdate";
            this.per4.StylePriority.UseBorderColor = false;
            this.per4.StylePriority.UsePadding = false;
            this.per4.StylePriority.UseTextAlignment = false;
            this.per4.Text = "0,00";
            this.per4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAP3value
            // 
            this.CAP3value.BackColor = System.Drawing.Color.Transparent;
            this.CAP3value.BorderColor = System.Drawing.Color.White;
            this.CAP3value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.CAP3value.ForeColor = System.Drawing.Color.Black;
            this.CAP3value.LocationFloat = new DevExpress.Utils.PointFloat(210.352F, 21.54163F);
            this.CAP3value.Name = "CAP3value";
            this.CAP3value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CAP3value.SizeF = new System.Drawing.SizeF(86.66605F, 19.54163F);
            this.CAP3value.StyleName = "Reportdate";
            this.CAP3value.StylePriority.UseBorderColor = false;
            this.CAP3value.StylePriority.UsePadding = false;
            this.CAP3value.StylePriority.UseTextAlignment = false;
            this.CAP3value.Text = "0,00";
            this.CAP3value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(210.352F, 41.14577F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(86.66606F, 19.54163F);
            this.xrLabel52.StyleName = "Reportdate";
            this.xrLabel52.StylePriority.UseBorderColor = false;
            this.xrLabel52.StylePriority.UsePadding = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.Text = "0,00";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel52.Visible = false;
            // 
            // p5value
            // 
            this.p5value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p2, "Text", "")});
            this.p5value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.p5value.ForeColor = System.Drawing.Color.Black;
            this.p5value.LocationFloat = new DevExpress.Utils.PointFloat(297.0181F, 41.14577F);
            this.p5value.Name = "p5value";
            this.p5value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.p5value.SizeF = new System.Drawing.SizeF(118.8775F, 19.54163F);
            this.p5value.StyleName = "Recept";
            this.p5value.StylePriority.UseBorderColor = false;
            this.p5value.StylePriority.UsePadding = false;
            this.p5value.StylePriority.UseTextAlignment = false;
            this.p5value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.p5value.Visible = false;
            // 
            // p4value
            // 
            this.p4value.BackColor = System.Drawing.Color.Transparent;
            this.p4value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FromDate, "Text", "")});
            this.p4value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.p4value.LocationFloat = new DevExpress.Utils.PointFloat(297.0181F, 21.54163F);
            this.p4value.Name = "p4value";
            this.p4value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.p4value.SizeF = new System.Drawing.SizeF(118.8775F, 19.54163F);
            this.p4value.StyleName = "Recept";
            this.p4value.StylePriority.UseBorderColor = false;
            this.p4value.StylePriority.UsePadding = false;
            this.p4value.StylePriority.UseTextAlignment = false;
            this.p4value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p3value
            // 
            this.p3value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.From, "Text", "")});
            this.p3value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.p3value.LocationFloat = new DevExpress.Utils.PointFloat(297.0181F, 2.000003F);
            this.p3value.Name = "p3value";
            this.p3value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.p3value.SizeF = new System.Drawing.SizeF(118.8775F, 19.54163F);
            this.p3value.StyleName = "Recept";
            this.p3value.StylePriority.UseBorderColor = false;
            this.p3value.StylePriority.UsePadding = false;
            this.p3value.StylePriority.UseTextAlignment = false;
            this.p3value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p2value
            // 
            this.p2value.BackColor = System.Drawing.Color.Transparent;
            this.p2value.BorderColor = System.Drawing.Color.White;
            this.p2value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.p2value.ForeColor = System.Drawing.Color.Black;
            this.p2value.LocationFloat = new DevExpress.Utils.PointFloat(436.1028F, 1.99999F);
            this.p2value.Name = "p2value";
            this.p2value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.p2value.SizeF = new System.Drawing.SizeF(49.64905F, 19.54163F);
            this.p2value.StyleName = "Reportdate";
            this.p2value.StylePriority.UseBorderColor = false;
            this.p2value.StylePriority.UsePadding = false;
            this.p2value.StylePriority.UseTextAlignment = false;
            this.p2value.Text = "%";
            this.p2value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAP2value
            // 
            this.CAP2value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.CAP2value.LocationFloat = new DevExpress.Utils.PointFloat(436.1028F, 21.54163F);
            this.CAP2value.Name = "CAP2value";
            this.CAP2value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CAP2value.SizeF = new System.Drawing.SizeF(102.0264F, 19.54165F);
            this.CAP2value.StyleName = "Reportdate";
            this.CAP2value.StylePriority.UseBorderColor = false;
            this.CAP2value.StylePriority.UsePadding = false;
            this.CAP2value.StylePriority.UseTextAlignment = false;
            this.CAP2value.Text = "(%)";
            this.CAP2value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bdate
            // 
            this.bdate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p3, "Text", "")});
            this.bdate.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.bdate.LocationFloat = new DevExpress.Utils.PointFloat(538.1292F, 21.54163F);
            this.bdate.Name = "bdate";
            this.bdate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.bdate.SizeF = new System.Drawing.SizeF(95.83331F, 19.54165F);
            this.bdate.StyleName = "Recept";
            this.bdate.StylePriority.UseBorderColor = false;
            this.bdate.StylePriority.UsePadding = false;
            this.bdate.StylePriority.UseTextAlignment = false;
            this.bdate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAP1value
            // 
            this.CAP1value.BackColor = System.Drawing.Color.Transparent;
            this.CAP1value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.hh, "Text", "")});
            this.CAP1value.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.CAP1value.LocationFloat = new DevExpress.Utils.PointFloat(485.7518F, 2F);
            this.CAP1value.Name = "CAP1value";
            this.CAP1value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.CAP1value.SizeF = new System.Drawing.SizeF(148.0468F, 19.54163F);
            this.CAP1value.StyleName = "Recept";
            this.CAP1value.StylePriority.UseBorderColor = false;
            this.CAP1value.StylePriority.UsePadding = false;
            this.CAP1value.StylePriority.UseTextAlignment = false;
            this.CAP1value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cal5
            // 
            this.cal5.BackColor = System.Drawing.Color.Transparent;
            this.cal5.BorderColor = System.Drawing.Color.White;
            this.cal5.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.cal5.ForeColor = System.Drawing.Color.Black;
            this.cal5.LocationFloat = new DevExpress.Utils.PointFloat(647.4899F, 1.99999F);
            this.cal5.Name = "cal5";
            this.cal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cal5.SizeF = new System.Drawing.SizeF(52.44977F, 19.54164F);
            this.cal5.StyleName = "Reportdate";
            this.cal5.StylePriority.UseBorderColor = false;
            this.cal5.StylePriority.UsePadding = false;
            this.cal5.StylePriority.UseTextAlignment = false;
            this.cal5.Text = "count";
            this.cal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cal4
            // 
            this.cal4.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.cal4.LocationFloat = new DevExpress.Utils.PointFloat(647.4899F, 21.54163F);
            this.cal4.Name = "cal4";
            this.cal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cal4.SizeF = new System.Drawing.SizeF(27.29761F, 19.54163F);
            this.cal4.StyleName = "Reportdate";
            this.cal4.StylePriority.UseBorderColor = false;
            this.cal4.StylePriority.UsePadding = false;
            this.cal4.StylePriority.UseTextAlignment = false;
            this.cal4.Text = "(%)";
            this.cal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cal3
            // 
            this.cal3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p4, "Text", "")});
            this.cal3.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.cal3.LocationFloat = new DevExpress.Utils.PointFloat(674.7875F, 21.66673F);
            this.cal3.Name = "cal3";
            this.cal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cal3.SizeF = new System.Drawing.SizeF(120.7025F, 19.54166F);
            this.cal3.StyleName = "Recept";
            this.cal3.StylePriority.UseBorderColor = false;
            this.cal3.StylePriority.UsePadding = false;
            this.cal3.StylePriority.UseTextAlignment = false;
            this.cal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cal2
            // 
            this.cal2.BackColor = System.Drawing.Color.Transparent;
            this.cal2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.c5, "Text", "")});
            this.cal2.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.cal2.LocationFloat = new DevExpress.Utils.PointFloat(699.9397F, 1.99999F);
            this.cal2.Name = "cal2";
            this.cal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cal2.SizeF = new System.Drawing.SizeF(95.55017F, 19.54164F);
            this.cal2.StyleName = "Recept";
            this.cal2.StylePriority.UseBorderColor = false;
            this.cal2.StylePriority.UsePadding = false;
            this.cal2.StylePriority.UseTextAlignment = false;
            this.cal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.Black;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(800.6281F, 2F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.Black;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.2F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(807F, 2F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLine3,
            this.xrLabel1,
            this.xrLabel2,
            this.xrPageInfo1,
            this.xrLabel4,
            this.xrPageInfo2,
            this.xrPageInfo3,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel10,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(647.4899F, 22.91668F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(147.9999F, 55.00001F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.Black;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.66666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(800.6281F, 2F);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p5, "Text", "")});
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.66666F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(471.5446F, 25F);
            this.xrLabel1.StyleName = "Reportbarnch";
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(326.0489F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(70.41663F, 19.66666F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(75.28487F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(77.29166F, 19.66666F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UsePadding = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.TextFormatString = "{0:dd-MM-yyyy}";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75.28487F, 19.66666F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(396.4655F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.50006F, 19.66666F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UsePadding = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0:HH:mm}";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(716.4402F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(79.04962F, 19.66666F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.StylePriority.UsePadding = false;
            this.xrPageInfo3.StylePriority.UseTextAlignment = false;
            this.xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.White;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BranchName, "Text", "")});
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46.66666F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(309.9201F, 17.58335F);
            this.xrLabel6.StyleName = "Reportbarnch";
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(661.0605F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(55.37976F, 19.66666F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.99999F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(582.1848F, 20.00001F);
            this.xrLabel10.StyleName = "Reportbarnch";
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Month, "Text", "")});
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel13.ForeColor = System.Drawing.Color.Black;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(582.1848F, 79.99999F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(83.62823F, 20.00001F);
            this.xrLabel13.StyleName = "Reportbarnch";
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "xrLabel13";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel13.WordWrap = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel14.ForeColor = System.Drawing.Color.Black;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(478.8422F, 22.91669F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(71F, 15F);
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel14";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel14.WordWrap = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrLabel15.ForeColor = System.Drawing.Color.Black;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(549.8422F, 22.91669F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(34.28998F, 15F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "xrLabel15";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel15.WordWrap = false;
            // 
            // DatewiseClientwise
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.GroupHeader1,
            this.SummaryGroup,
            this.GroupHeader3,
            this.PageHeader});
            this.Margins = new DevExpress.Drawing.DXMargins(10, 10, 10, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.BranchName,
            this.From,
            this.hh,
            this.p3,
            this.c2,
            this.c1,
            this.Parameter1,
            this.p4,
            this.Parameter2,
            this.Parameter3,
            this.p5,
            this.Month,
            this.to,
            this.ToDate,
            this.FromDate,
            this.c5,
            this.Parameter4,
            this.c4,
            this.c3,
            this.p1,
            this.p2,
            this.Parameter5});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.ReportbarnchStyle,
            this.ReportdateStyle,
            this.ReceptStyle,
            this.InvoicecateStyle,
            this.Cal3Style,
            this.AxisspendStyle,
            this.BooingStyle,
            this.Cal1Style,
            this.Cal2Style,
            this.Cal4Style});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.Table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
