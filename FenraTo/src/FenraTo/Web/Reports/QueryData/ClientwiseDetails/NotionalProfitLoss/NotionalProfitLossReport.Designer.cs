using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss
{
    public partial class NotionalProfitLossReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private GroupFooterBand GroupFooterClientwise;
        private GroupFooterBand GroupFooterSegment;
        private XRLabel lblReportHeader;
        private XRLabel lblCompanyName;
        private XRLabel lblAddress;
        public Parameter CustomeParameter;
        public Parameter FileName;
        public Parameter CompanyName;
        public Parameter FinYear;
        public Parameter Address1;
        public Parameter Address2;
        public Parameter TxnDate;
        // Members the code names by their generated names: the logo, the rows, the group bands
        // whose page breaks it sets, captions, bound client labels, running totals and counters.
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e;
        private DataTable reportTable = new DataTable();
        private GroupHeaderBand c9be709545d68f90b324abedf75bb58da, cc868f79ab1c0cc18dc902a1a9386d5c8, c84c2de18c434843e8e4fbb88f71ce638,
            c5ec88f829d83ac7df080b60fed976e2b, c07bdd37dd3fd40a3ab1412969e56a856;
        private GroupFooterBand c082bf5c395233ec6c465c8a5d9e199a9;
        private XRLabel c73e3425b83d8dab5696b57d0765dfdb9, xrFundCaption, c60e655c1485df56955ed75614525aaf1,
            cb35effec94a8f922e719d77725c7d4e7, c34d36efac4409fc95cec46b5714698b0, xrLabel10,
            c3b16bc0273dcab82d461bea68d0ad7b9, c54e78cbcc48e2c6f6a71b38450723a93, c5df270e7d03b2c9ace3c7f9add1b5b89,
            c0471acf59f4566b8ca5a9cacaa4b9a0b, xrCreditAmount, xrDebitAmount,
            c33526f3a4929d10340c81fdaf015d13c, xrCreditTotal;
        private int pageSkipPerClient;
        private bool ca1280b8b894bac1ff0dc7905c7bfc296, needsPageBreak;
        private double pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0,
            c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, c45e4ed6c18eb9eb4f84e254c1f15b614,
            c382c8417ffdd64aaa2f514f4a4cf6753, cb70958ac38c9b57bc6f945a35d51b324, positiveNotionalTotal,
            debitTotal, creditTotal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>ReportProgressDuplexService: the client's rows are given; filter and file come in the parameters.</summary>
        public NotionalProfitLossReport(DataTable loRows)
        {
            InitializeComponent();
            if (loRows != null) reportTable = loRows;
        }

        /// <summary>LDMobClientService: the rows and the session's user are given.</summary>
        public NotionalProfitLossReport(DataTable loRows, Model.modUser loUser) : this(loRows)
        {
            CurrentUser = loUser;
        }

        /// <summary>
        /// Designer half in its plainest form: the bands (segment, client, exchange, product and
        /// detail-header groups), the controls the code sets or binds, the handlers its names tie to
        /// the bands, and the parameters the services fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.c9be709545d68f90b324abedf75bb58da = new GroupHeaderBand { Level = 4 };
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new GroupHeaderBand { Level = 3 };
            this.c5ec88f829d83ac7df080b60fed976e2b = new GroupHeaderBand { Level = 2 };
            this.c07bdd37dd3fd40a3ab1412969e56a856 = new GroupHeaderBand { Level = 1 };
            this.c84c2de18c434843e8e4fbb88f71ce638 = new GroupHeaderBand { Level = 0 };
            this.GroupFooterClientwise = new GroupFooterBand { Level = 3 };
            this.GroupFooterSegment = new GroupFooterBand { Level = 4 };
            this.c082bf5c395233ec6c465c8a5d9e199a9 = new GroupFooterBand { Level = 4 };
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.lblReportHeader = new XRLabel { WidthF = 650F };
            this.lblCompanyName = new XRLabel { WidthF = 650F };
            this.lblAddress = new XRLabel { WidthF = 650F };
            XRLabel[] laCaptions = new XRLabel[] {
                this.c34d36efac4409fc95cec46b5714698b0 = new XRLabel(), this.xrLabel10 = new XRLabel(),
                this.c60e655c1485df56955ed75614525aaf1 = new XRLabel(), this.cb35effec94a8f922e719d77725c7d4e7 = new XRLabel() };
            XRLabel[] laClient = new XRLabel[] {
                this.c3b16bc0273dcab82d461bea68d0ad7b9 = new XRLabel(), this.c54e78cbcc48e2c6f6a71b38450723a93 = new XRLabel(),
                this.c5df270e7d03b2c9ace3c7f9add1b5b89 = new XRLabel(), this.c0471acf59f4566b8ca5a9cacaa4b9a0b = new XRLabel() };
            this.xrDebitAmount = new XRLabel();
            this.xrCreditAmount = new XRLabel();
            this.c33526f3a4929d10340c81fdaf015d13c = new XRLabel();
            this.xrCreditTotal = new XRLabel();
            this.c73e3425b83d8dab5696b57d0765dfdb9 = new XRLabel();
            this.xrFundCaption = new XRLabel();
            this.CustomeParameter = new Parameter { Name = "CustomeParameter" };
            this.FileName = new Parameter { Name = "FileName" };
            this.CompanyName = new Parameter { Name = "CompanyName" };
            this.FinYear = new Parameter { Name = "FinYear" };
            this.Address1 = new Parameter { Name = "Address1" };
            this.Address2 = new Parameter { Name = "Address2" };
            this.TxnDate = new Parameter { Name = "TxnDate" };
            this.lblCompanyName.DataBindings.Add(new XRBinding(this.CompanyName, "Text", ""));
            this.lblAddress.DataBindings.Add(new XRBinding(this.Address1, "Text", ""));
            this.BeforePrint += new BeforePrintEventHandler(this.NotionalProfitLossReport_BeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.c84c2de18c434843e8e4fbb88f71ce638.BeforePrint += new BeforePrintEventHandler(this.DetailHeader_BeforePrint);
            this.c9be709545d68f90b324abedf75bb58da.BeforePrint += new BeforePrintEventHandler(this.GroupHeaderSegment_BeforePrint);
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.BeforePrint += new BeforePrintEventHandler(this.GroupHeaderClientWise_BeforePrint);
            this.c5ec88f829d83ac7df080b60fed976e2b.BeforePrint += new BeforePrintEventHandler(this.GroupByExchange_BeforePrint);
            this.c07bdd37dd3fd40a3ab1412969e56a856.BeforePrint += new BeforePrintEventHandler(this.GroupByProductType_BeforePrint);
            this.GroupFooterClientwise.BeforePrint += new BeforePrintEventHandler(this.GroupFooterClientwise_BeforePrint);
            this.GroupFooterSegment.BeforePrint += new BeforePrintEventHandler(this.GroupFooterSegment_BeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.lblCompanyName, this.lblAddress, this.lblReportHeader });
            this.PageHeader.Controls.AddRange(laCaptions);
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Controls.AddRange(laClient);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrDebitAmount, this.xrCreditAmount });
            this.GroupFooterClientwise.Controls.AddRange(new XRControl[] { this.c33526f3a4929d10340c81fdaf015d13c, this.xrCreditTotal });
            this.c082bf5c395233ec6c465c8a5d9e199a9.Controls.AddRange(new XRControl[] { this.c73e3425b83d8dab5696b57d0765dfdb9, this.xrFundCaption });
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.FileName, this.CompanyName, this.FinYear, this.Address1, this.Address2, this.TxnDate });
            // Further parameters LDMobClientService and ReportProgressDuplexService fill.
            foreach (string lcName in new string[] { "pFromDateCaption", "pBranch", "pEntireExch", "pSettlements", "pFromDate", "pFilterCriteria", "FormType",
                "FinancialYear", "CompanyAdd1", "CompanyAdd2", "Transactiondate", "SelectClientInfo", "DOCTYPE" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] {
                this.TopMargin, this.PageHeader, this.c9be709545d68f90b324abedf75bb58da, this.cc868f79ab1c0cc18dc902a1a9386d5c8,
                this.c5ec88f829d83ac7df080b60fed976e2b, this.c07bdd37dd3fd40a3ab1412969e56a856, this.c84c2de18c434843e8e4fbb88f71ce638,
                this.Detail, this.GroupFooterClientwise, this.GroupFooterSegment, this.c082bf5c395233ec6c465c8a5d9e199a9, this.BottomMargin });
        }
    }
}
