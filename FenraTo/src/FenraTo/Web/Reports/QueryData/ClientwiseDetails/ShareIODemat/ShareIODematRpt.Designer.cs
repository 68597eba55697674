using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat
{
    public partial class ShareIODematRpt
    {
        // Members the code names by their generated names.
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e;
        private XRLabel c5ec88f829d83ac7df080b60fed976e2b;
        private XRLabel c60e655c1485df56955ed75614525aaf1;
        private XRLabel cb35effec94a8f922e719d77725c7d4e7;
        private XRLabel c34d36efac4409fc95cec46b5714698b0;
        private XRLabel xrLabel10;
        private GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
        private GroupHeaderBand c9be709545d68f90b324abedf75bb58da;
        private GroupFooterBand c082bf5c395233ec6c465c8a5d9e199a9;
        private XRLabel c3b16bc0273dcab82d461bea68d0ad7b9;
        private XRLabel c54e78cbcc48e2c6f6a71b38450723a93;
        private XRLabel c5df270e7d03b2c9ace3c7f9add1b5b89;
        private XRLabel c0471acf59f4566b8ca5a9cacaa4b9a0b;
        private XRLabel xrIssuer2;
        private XRLabel xrIsin2;
        private XRLabel c33526f3a4929d10340c81fdaf015d13c;
        private XRLabel c2be408064126ecb30b7ce1f3c9dc37a2;
        private XRLabel c7b6b172e73bd87fb15295ca9ec22870a;
        private int pageSkipPerClient;
        private double cd3af30004df55857c34ac7c1bf8325db;
        private double positiveValuesTotal;
        private double pageRowCount;
        private double c8f49a40c282a7a88ee33c1a9b7ccebbc;
        private double c450ecd8f4ca9309029f628197635e2c0;
        private double c6d0a3862016804e917ea82520ddfd4ad;
        private double cd6f698f60ff1e533d5a493d89fe85a44;
        private double c45e4ed6c18eb9eb4f84e254c1f15b614;

        /// <summary>The constructors subscribe this name; the loader stands under its generated name.</summary>
        private void onDataSourceDemanded(object sender, System.EventArgs e)
        {
            ShareIODematRpt_DataSourceDemanded(sender, e);
        }

        /// <summary>
        /// Designer half in its plainest form: the bands (client group, issuer/ISIN group, detail,
        /// client footer), the controls the code sets or binds, the company lines over the
        /// parameters MyService fills, and the parameters. Detail cells the code does not name stay
        /// unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new GroupHeaderBand { Level = 1 };
            this.c9be709545d68f90b324abedf75bb58da = new GroupHeaderBand { Level = 0 };
            this.c082bf5c395233ec6c465c8a5d9e199a9 = new GroupFooterBand { Level = 1, PageBreak = PageBreak.AfterBand };
            this.xrPictureBox1 = new XRPictureBox();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.label1 = new XRLabel();
            this.label2 = new XRLabel();
            this.label3 = new XRLabel();
            this.lblRunDate = new XRLabel { Text = "Run Date :" };
            this.pageInfoRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.lblRunTime = new XRLabel { Text = "Run Time :" };
            this.pageInfoRunTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.c5ec88f829d83ac7df080b60fed976e2b = new XRLabel { Visible = false };
            this.c34d36efac4409fc95cec46b5714698b0 = new XRLabel { Text = "Issuer" };
            this.xrLabel10 = new XRLabel { Text = "ISIN" };
            this.c60e655c1485df56955ed75614525aaf1 = new XRLabel { Text = "Receipt" };
            this.cb35effec94a8f922e719d77725c7d4e7 = new XRLabel { Text = "Delivery" };
            this.c3b16bc0273dcab82d461bea68d0ad7b9 = new XRLabel();
            this.c54e78cbcc48e2c6f6a71b38450723a93 = new XRLabel();
            this.c5df270e7d03b2c9ace3c7f9add1b5b89 = new XRLabel();
            this.c0471acf59f4566b8ca5a9cacaa4b9a0b = new XRLabel();
            this.xrIssuer2 = new XRLabel();
            this.xrIsin2 = new XRLabel();
            this.txtEntryBy = new XRTableCell();
            this.c2be408064126ecb30b7ce1f3c9dc37a2 = new XRLabel();
            this.c7b6b172e73bd87fb15295ca9ec22870a = new XRLabel();
            this.c33526f3a4929d10340c81fdaf015d13c = new XRLabel { Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Count, "") };
            this.table1 = new XRTable { WidthF = 600F };
            this.tableRow1 = new XRTableRow();
            this.CustomeParameter = new Parameter { Name = "CustomeParameter" };
            this.CompanyName = new Parameter { Name = "CompanyName" };
            this.FinYear = new Parameter { Name = "FinYear" };
            this.Address1 = new Parameter { Name = "Address1" };
            this.Address2 = new Parameter { Name = "Address2" };
            this.StartDate = new Parameter { Name = "StartDate" };
            this.EndDate = new Parameter { Name = "EndDate" };
            this.MarketDate = new Parameter { Name = "MarketDate" };
            this.FileName = new Parameter { Name = "FileName" };
            this.PickupLtp = new Parameter { Name = "PickupLtp" };
            this.label1.WidthF = this.label2.WidthF = this.label3.WidthF = 650F;
            this.c3b16bc0273dcab82d461bea68d0ad7b9.WidthF = this.c5df270e7d03b2c9ace3c7f9add1b5b89.WidthF = this.xrIssuer2.WidthF = this.xrIsin2.WidthF = 300F;
            this.label1.DataBindings.Add(new XRBinding(this.CompanyName, "Text", ""));
            this.label2.DataBindings.Add(new XRBinding(this.Address1, "Text", ""));
            this.label3.DataBindings.Add(new XRBinding(this.Address2, "Text", ""));
            this.txtEntryBy.DataBindings.Add(new XRBinding("Text", null, "EntryBy"));
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrPictureBox1, this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.label1, this.label2, this.label3,
                this.lblRunDate, this.pageInfoRunDate, this.lblRunTime, this.pageInfoRunTime, this.c5ec88f829d83ac7df080b60fed976e2b,
                this.c34d36efac4409fc95cec46b5714698b0, this.xrLabel10,
                this.c60e655c1485df56955ed75614525aaf1, this.cb35effec94a8f922e719d77725c7d4e7 });
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Controls.AddRange(new XRControl[] {
                this.c3b16bc0273dcab82d461bea68d0ad7b9, this.c54e78cbcc48e2c6f6a71b38450723a93,
                this.c5df270e7d03b2c9ace3c7f9add1b5b89, this.c0471acf59f4566b8ca5a9cacaa4b9a0b });
            this.c9be709545d68f90b324abedf75bb58da.Controls.AddRange(new XRControl[] { this.xrIssuer2, this.xrIsin2 });
            this.tableRow1.Cells.Add(this.txtEntryBy);
            this.table1.Rows.Add(this.tableRow1);
            this.Detail.Controls.AddRange(new XRControl[] { this.table1, this.c2be408064126ecb30b7ce1f3c9dc37a2, this.c7b6b172e73bd87fb15295ca9ec22870a });
            this.c082bf5c395233ec6c465c8a5d9e199a9.Controls.Add(this.c33526f3a4929d10340c81fdaf015d13c);
            this.Parameters.AddRange(new Parameter[] {
                this.CustomeParameter, this.CompanyName, this.FinYear, this.Address1, this.Address2,
                this.StartDate, this.EndDate, this.MarketDate, this.FileName, this.PickupLtp });
            this.Bands.AddRange(new Band[] {
                this.TopMargin, this.PageHeader, this.cc868f79ab1c0cc18dc902a1a9386d5c8, this.c9be709545d68f90b324abedf75bb58da,
                this.Detail, this.c082bf5c395233ec6c465c8a5d9e199a9, this.BottomMargin });
        }
    }
}
