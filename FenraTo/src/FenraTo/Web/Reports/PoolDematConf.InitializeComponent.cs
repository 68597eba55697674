/*
 * Lays out PoolDematConf in code. It creates the bands and labels, ties three client labels to
 * their BeforePrint handlers and registers every parameter by name. It adds the bands so that both
 * detail reports print after the detail band and before the group footer.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf
    {
        // Members the code names by their generated names: the period and client parameters, the logo,
        // the two detail bands over the client's relations; the user and the container join the
        // report's own fields.
        private Parameter c4007bb623318eac17d3df9441ab217be;
        private Parameter c1c5cf8257af8b82728a270a73dc2cdf7;
        private Parameter c377c45b01fba439a7b147be0178681d2;
        /// <summary>
        /// Its Name is the field name itself, and its Value starts as an empty string rather than
        /// null.
        /// </summary>
        private Parameter ccece819277272959676005d525cfbe8b;
        private Parameter c6c6aa017fe386c1ca269733daa6fc8cf;
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e;
        private DetailReportBand cf49403adbff186e337169e9a4f2f37b8;
        private DetailReportBand c6f26446da851b90a5b98a79873f2c24b;
        /// <summary>
        /// Re-reads oSetting on each access.
        /// </summary>
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return oSetting; } }

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets and the
        /// parameters it reads or the services fill (the period parameters carry the names
        /// ReportProgressDuplexService sets). The statement cells show columns the code does not
        /// name, so they stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.groupHeaderBand1 = new GroupHeaderBand();
            this.detailBand1 = new DetailBand();
            this.groupFooterBand1 = new GroupFooterBand();
            this.cf49403adbff186e337169e9a4f2f37b8 = new DetailReportBand();
            this.c6f26446da851b90a5b98a79873f2c24b = new DetailReportBand();
            this.detailBand2 = new DetailBand();
            this.detailBand3 = new DetailBand();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.ctxtCompanyName = new XRLabel();
            this.ctxtFromToDate = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrBookmarkpage = new XRLabel();
            this.xrLblPanClient = new XRLabel();
            this.xrEmail = new XRLabel();
            this.xrMobile = new XRLabel();
            this.xrlblPanComp = new XRLabel();
            this.xrLabel62 = new XRLabel();
            this.xrLabel57 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.xrLabel59 = new XRLabel();
            this.xrLabel60 = new XRLabel();
            this.xrLabel61 = new XRLabel();
            this.xrLabel65 = new XRLabel();
            this.xrLabel66 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrClientSig = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.ctxtComplianceOfficer = new XRLabel();
            this.ctxtComplianceContact = new XRLabel();
            this.ctxtComplianceEmail = new XRLabel();
            this.ctxtCompanyName.WidthF = this.ctxtFromToDate.WidthF = this.xrLabel24.WidthF = this.xrLabel25.WidthF = 650F;
            this.ctxtComplianceOfficer.WidthF = this.ctxtComplianceContact.WidthF = this.ctxtComplianceEmail.WidthF = this.xrlblPanComp.WidthF = 300F;
            this.xrLblPanClient.BeforePrint += new BeforePrintEventHandler(this.xrLblPanClient_BeforePrint);
            this.xrEmail.BeforePrint += new BeforePrintEventHandler(this.xrEmail_BeforePrint);
            this.xrMobile.BeforePrint += new BeforePrintEventHandler(this.xrMobile_BeforePrint);
            this.groupHeaderBand1.Controls.AddRange(new XRControl[] {
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.ctxtCompanyName, this.ctxtFromToDate, this.xrLabel24 });
            this.detailBand1.Controls.AddRange(new XRControl[] { this.xrBookmarkpage, this.xrLblPanClient, this.xrEmail, this.xrMobile });
            this.cf49403adbff186e337169e9a4f2f37b8.Bands.Add(this.detailBand2);
            this.c6f26446da851b90a5b98a79873f2c24b.Bands.Add(this.detailBand3);
            this.groupFooterBand1.Controls.AddRange(new XRControl[] {
                this.xrLabel25, this.ctxtComplianceOfficer, this.ctxtComplianceContact, this.ctxtComplianceEmail,
                this.xrLabel62, this.xrlblPanComp, this.xrLabel57, this.xrLabel58, this.xrLabel59, this.xrLabel60,
                this.xrLabel61, this.xrLabel65, this.xrLabel66, this.xrLabel9, this.xrClientSig });
            this.c4007bb623318eac17d3df9441ab217be = new Parameter { Name = "p_dt_start_date" };
            this.c1c5cf8257af8b82728a270a73dc2cdf7 = new Parameter { Name = "p_dt_end_date" };
            this.c6c6aa017fe386c1ca269733daa6fc8cf = new Parameter { Name = "rstCompanyName" };
            this.c377c45b01fba439a7b147be0178681d2 = new Parameter { Name = "c377c45b01fba439a7b147be0178681d2", Value = "" };
            this.ccece819277272959676005d525cfbe8b = new Parameter { Name = "ccece819277272959676005d525cfbe8b", Value = "" };
            this.Parameters.AddRange(new Parameter[] {
                this.c4007bb623318eac17d3df9441ab217be, this.c1c5cf8257af8b82728a270a73dc2cdf7, this.c6c6aa017fe386c1ca269733daa6fc8cf,
                this.c377c45b01fba439a7b147be0178681d2, this.ccece819277272959676005d525cfbe8b,
                new Parameter { Name = "param_sFileName", Value = "" }, new Parameter { Name = "param_bGroupBy", Value = false },
                new Parameter { Name = "param_sClientCode", Value = "" }, new Parameter { Name = "lcTradeDate" } });
            // Further parameters ReportProgressDuplexService fills.
            foreach (string lcName in new string[] { "p_bsumm_need", "p_bneed_forward", "rstFinYear", "rstAddress", "rstcustody", "p_isin_nste", "p_bneed_watermark", "p_issuingPartyID", "p_statement_type" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] {
                this.topMarginBand1, this.groupHeaderBand1, this.detailBand1, this.cf49403adbff186e337169e9a4f2f37b8,
                this.c6f26446da851b90a5b98a79873f2c24b, this.groupFooterBand1, this.bottomMarginBand1 });
        }
    }
}
