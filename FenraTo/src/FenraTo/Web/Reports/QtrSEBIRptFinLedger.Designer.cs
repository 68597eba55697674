using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class QtrSEBIRptFinLedger
    {
        // Members the code names by their generated names: the user, the status batch and the
        // callback join the report's own fields; balance and total cells, the logos, the company
        // details text and the account parameter are declared here.
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return CurrentUser; } }
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f { get { return PDFGenerates; } }
        private System.Collections.Generic.List<Model.ReportStatus> reportStatusEntries;
        private XRLabel c646f5d50630e49a020634d09128b4cb6, c264028115bd34f4b3c6d3704e5a0fdbf, cf2a921093c6caab8458f4acf84186286,
            c6d496b9c0a5c9e354e35f64f0a5dedce, cadc995edbe5b57fbb34b40cc6e25af75, c6c5267c52db22ddfa8b9dbe4546edac3, ca60811d28a03502bfe33003c75e1b203;
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e, c0b074c300b056780f0f3ad048994983e;
        private string companyDetails = "";
        private Parameter ccece819277272959676005d525cfbe8b;

        /// <summary>
        /// Designer half in its plainest form: the bands (account group, detail, footer), the
        /// controls the code sets, the balance handlers tied to their cells, the account code each
        /// statement row carries (OOWNCODE, as the file names use it), and the parameters the code
        /// reads or ReportProgressDuplexService fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.PageFooter = new PageFooterBand();
            this.picLogo = new XRPictureBox();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.c0b074c300b056780f0f3ad048994983e = new XRPictureBox();
            this.xrLabel42 = new XRLabel { Text = "Run Date :" };
            this.xrPageInfo8 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel40 = new XRLabel { Text = "Run Time :" };
            this.xrPageInfo9 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel50 = new XRLabel();
            this.xrPageInfo7 = new XRPageInfo();
            this.xrLabel41 = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.xrLabel24 = new XRLabel { WidthF = 200F };
            this.xrLabel26 = new XRLabel();
            this.txtCityPinCodeState = new XRLabel { WidthF = 300F };
            this.ctxtSplMsg = new XRLabel { WidthF = 650F };
            this.ctxtSpecialMessage = new XRLabel { WidthF = 650F };
            XRLabel[] laFooter = new XRLabel[] {
                this.ctxtFooterLine5 = new XRLabel(), this.ctxtFooterLine6 = new XRLabel(), this.ctxtFooterLine7 = new XRLabel(),
                this.ctxtFooterLine8 = new XRLabel(), this.ctxtFooterLine9 = new XRLabel(), this.ctxtFooterLine10 = new XRLabel(),
                this.ctxtFooterLine11 = new XRLabel(), this.ctxtFooterLine12 = new XRLabel(), this.ctxtFooterLine13 = new XRLabel(),
                this.ctxtFooterLine14 = new XRLabel(), this.ctxtFooterLine15 = new XRLabel() };
            XRLabel[] laBalances = new XRLabel[] {
                this.c646f5d50630e49a020634d09128b4cb6 = new XRLabel(), this.c264028115bd34f4b3c6d3704e5a0fdbf = new XRLabel(),
                this.cf2a921093c6caab8458f4acf84186286 = new XRLabel(), this.c6c5267c52db22ddfa8b9dbe4546edac3 = new XRLabel(),
                this.ca60811d28a03502bfe33003c75e1b203 = new XRLabel() };
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRLabel();
            this.cadc995edbe5b57fbb34b40cc6e25af75 = new XRLabel();
            this.xrLabel24.DataBindings.Add(new XRBinding("Text", null, "OOWNCODE"));
            this.c264028115bd34f4b3c6d3704e5a0fdbf.BeforePrint += new BeforePrintEventHandler(this.HandleCrBalBeforePrint);
            this.cf2a921093c6caab8458f4acf84186286.BeforePrint += new BeforePrintEventHandler(this.HandleDrBalBeforePrint);
            this.c6c5267c52db22ddfa8b9dbe4546edac3.BeforePrint += new BeforePrintEventHandler(this.HandleDrTotalBalBeforePrint);
            this.ca60811d28a03502bfe33003c75e1b203.BeforePrint += new BeforePrintEventHandler(this.HandleCrTotalBalBeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.HandleTotalDrRowBeforePrint);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.HandleTopRowBeforePrint);
            this.txtCityPinCodeState.BeforePrint += new BeforePrintEventHandler(this.HandleCityPinBeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.picLogo, this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.c0b074c300b056780f0f3ad048994983e, this.xrLabel42, this.xrPageInfo8,
                this.xrLabel40, this.xrPageInfo9, this.xrLabel50, this.xrPageInfo7, this.xrLabel41, this.xrLabel43, this.ctxtSplMsg });
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel24, this.xrLabel26, this.txtCityPinCodeState });
            this.Detail.Controls.AddRange(new XRControl[] { this.c6d496b9c0a5c9e354e35f64f0a5dedce, this.cadc995edbe5b57fbb34b40cc6e25af75 });
            this.GroupFooter1.Controls.AddRange(laBalances);
            this.GroupFooter1.Controls.Add(this.ctxtSpecialMessage);
            this.PageFooter.Controls.AddRange(laFooter);
            this.ccece819277272959676005d525cfbe8b = new Parameter { Name = "ccece819277272959676005d525cfbe8b", Value = "" };
            this.Parameters.Add(this.ccece819277272959676005d525cfbe8b);
            // Parameters ReportProgressDuplexService fills.
            foreach (string lcName in new string[] { "CompanyName", "FinancialYear", "FromDate", "ToDate", "Source", "CompanyAddr1", "CompanyAddr2", "Filter",
                "ReportDate", "CIN", "CmpyLev", "MandaDetails", "reptpreparedby_name", "reptpreparedby_email", "reptpreparedby_phone",
                "reptapprovedby_name", "reptapprovedby_email", "reptapprovedby_phone", "reportauthorizedby_name", "reportauthorizedby_email",
                "reportauthorizedby_phone", "SebiNo", "Gstin" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.GroupFooter1, this.PageFooter, this.BottomMargin });
        }
    }
}
