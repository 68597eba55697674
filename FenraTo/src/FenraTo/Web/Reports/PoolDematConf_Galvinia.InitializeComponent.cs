/*
 * Lays out PoolDematConf_Galvinia in code. The group header holds the logos, the heading labels
 * and a one-row table of 23 cells. The detail band holds the compliance and contact labels, and
 * the page footer holds one picture. Seven BeforePrint handlers are tied to bands and labels.
 * Three parameter fields are registered, and thirteen more parameters are added by name for the
 * services to set.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf_Galvinia
    {
        // Members the code names by their generated names: the logos, the period and client parameters,
        // the brand-coloured cells, the two detail reports, and the session's user, logo stream and container.
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e, c29b9491059ec8ea6a426229e89cf67de, cbe67cf50a0c5593204089fa9acabf693;
        private Parameter c4007bb623318eac17d3df9441ab217be, c1c5cf8257af8b82728a270a73dc2cdf7, ccece819277272959676005d525cfbe8b;
        /// <summary>
        /// All of these cells sit in the single row of the table built in InitializeComponent, in
        /// the order listed here.
        /// </summary>
        private XRTableCell c23da66acbec437e2b9b641ba9eb3c0e5, c2494718b98fa97955ad776a2e84b2efb, c26cb548325ae042ac81873e9172a515e, c35a36cd23fa19880170efeb99ebb81d6, c3d119aa356676d6c9087934302b46b57, c589dbbe85d37f4eadcaf07f4692518af, c5e9aaf116e2d93dedf5ac2bcf3db9666, c62bf1f019f82166ceeb31d143a2e38ea, c65aca3544dbef93144776564a1fbef11, c6a7b3589d764716acb7aa1be19bc0ad4, c6cdf9cd6d3c196f4e54f2e292302d7ba, c6d496b9c0a5c9e354e35f64f0a5dedce, c6f1db9144c1d00f25cf36fd369ae7e92, c7bc341db2eb3f9441d861b704562cc22, c810dadfa06729298070920a4df631bfe, c811e4d58846acf9fdfe9f785cfd7d03a, ca21fc2e7ea2d7bab2cae813a1460a67a, ca8cfe2b2f1088c95080ac74093ae7c31, cadc995edbe5b57fbb34b40cc6e25af75, cc5d13990003759a309fbbf27a5ba75da, ccb5c4fe0ed36d27218752feed0ab35af, cccca19f8fc21bec22a30192d03182978, cd2b00c3816dca2fb8c269ba6f7893e08;
        private XRLabel c6469fddbaa8fab1f875f0d10eab9d9d7;
        /// <summary>
        /// Level 0 and Level 1 order these two detail reports, and both are added to Bands between
        /// Detail and PageFooter.
        /// </summary>
        private DetailReportBand cf49403adbff186e337169e9a4f2f37b8, c6f26446da851b90a5b98a79873f2c24b;
        private string currentColumnValue, clientLogoUrl2, c5bb0eccd3b0df82a533de01cdb8e86df,
            ca16ecf1cc113a2d5107608faaae78518, companyDetails;
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return CurrentUser; } }
        /// <summary>
        /// Reads through to Sr_Signature on each access.
        /// </summary>
        private System.IO.MemoryStream cfbc68893ebf378e7f135321f30562eb7 { get { return Sr_Signature; } }

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets or reads, the handlers
        /// their names tie to, and the parameters the services set.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.cf49403adbff186e337169e9a4f2f37b8 = new DetailReportBand { Level = 0 };
            this.c6f26446da851b90a5b98a79873f2c24b = new DetailReportBand { Level = 1 };
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.c29b9491059ec8ea6a426229e89cf67de = new XRPictureBox { LeftF = 600F };
            this.cbe67cf50a0c5593204089fa9acabf693 = new XRPictureBox();
            this.xrLabel24 = new XRLabel { LeftF = 110F, WidthF = 500F };
            this.xrLabel34 = new XRLabel { LeftF = 110F, TopF = 23F, WidthF = 400F };
            this.xrTxtFromDate = new XRLabel { LeftF = 110F, TopF = 46F, WidthF = 400F };
            this.xrLabel183 = new XRLabel { LeftF = 110F, TopF = 69F, WidthF = 400F };
            this.xrBookmarkpage = new XRLabel { TopF = 92F };
            this.c6469fddbaa8fab1f875f0d10eab9d9d7 = new XRLabel { LeftF = 110F, TopF = 92F };
            this.ctxtQwery = new XRLabel { WidthF = 600F };
            this.ctxtCompliancePerson = new XRLabel { TopF = 23F, WidthF = 600F };
            this.ctxtComplianceEmail_Tele = new XRLabel { TopF = 46F, WidthF = 600F };
            this.ctxtCompanyWebSite = new XRLabel { TopF = 69F, WidthF = 600F };
            this.xrLabel25 = new XRLabel { TopF = 92F, WidthF = 600F };
            XRTable loTable = new XRTable { TopF = 115F, WidthF = 700F };
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(new XRTableCell[] { this.c23da66acbec437e2b9b641ba9eb3c0e5 = new XRTableCell(), this.c2494718b98fa97955ad776a2e84b2efb = new XRTableCell(), this.c26cb548325ae042ac81873e9172a515e = new XRTableCell(), this.c35a36cd23fa19880170efeb99ebb81d6 = new XRTableCell(), this.c3d119aa356676d6c9087934302b46b57 = new XRTableCell(), this.c589dbbe85d37f4eadcaf07f4692518af = new XRTableCell(), this.c5e9aaf116e2d93dedf5ac2bcf3db9666 = new XRTableCell(), this.c62bf1f019f82166ceeb31d143a2e38ea = new XRTableCell(), this.c65aca3544dbef93144776564a1fbef11 = new XRTableCell(), this.c6a7b3589d764716acb7aa1be19bc0ad4 = new XRTableCell(), this.c6cdf9cd6d3c196f4e54f2e292302d7ba = new XRTableCell(), this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRTableCell(), this.c6f1db9144c1d00f25cf36fd369ae7e92 = new XRTableCell(), this.c7bc341db2eb3f9441d861b704562cc22 = new XRTableCell(), this.c810dadfa06729298070920a4df631bfe = new XRTableCell(), this.c811e4d58846acf9fdfe9f785cfd7d03a = new XRTableCell(), this.ca21fc2e7ea2d7bab2cae813a1460a67a = new XRTableCell(), this.ca8cfe2b2f1088c95080ac74093ae7c31 = new XRTableCell(), this.cadc995edbe5b57fbb34b40cc6e25af75 = new XRTableCell(), this.cc5d13990003759a309fbbf27a5ba75da = new XRTableCell(), this.ccb5c4fe0ed36d27218752feed0ab35af = new XRTableCell(), this.cccca19f8fc21bec22a30192d03182978 = new XRTableCell(), this.cd2b00c3816dca2fb8c269ba6f7893e08 = new XRTableCell() });
            loTable.Rows.Add(loRow);
            this.c4007bb623318eac17d3df9441ab217be = new Parameter { Name = "p_dt_start_date" };
            this.c1c5cf8257af8b82728a270a73dc2cdf7 = new Parameter { Name = "p_dt_end_date" };
            this.ccece819277272959676005d525cfbe8b = new Parameter { Name = "ccece819277272959676005d525cfbe8b", Value = "" };
            this.xrLabel183.BeforePrint += new BeforePrintEventHandler(this.xrLabel183_BeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.ctxtCompliancePerson.BeforePrint += new BeforePrintEventHandler(this.CompliancePerson_BeforePrint);
            this.xrTxtFromDate.BeforePrint += new BeforePrintEventHandler(this.FromDate_BeforePrint);
            this.ctxtQwery.BeforePrint += new BeforePrintEventHandler(this.Query_BeforePrint);
            this.ctxtComplianceEmail_Tele.BeforePrint += new BeforePrintEventHandler(this.ComplianceContact_BeforePrint);
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.c29b9491059ec8ea6a426229e89cf67de,
                this.xrLabel24, this.xrLabel34, this.xrTxtFromDate, this.xrLabel183, this.xrBookmarkpage, this.c6469fddbaa8fab1f875f0d10eab9d9d7, loTable });
            this.Detail.Controls.AddRange(new XRControl[] { this.ctxtQwery, this.ctxtCompliancePerson, this.ctxtComplianceEmail_Tele, this.ctxtCompanyWebSite, this.xrLabel25 });
            this.PageFooter.Controls.Add(this.cbe67cf50a0c5593204089fa9acabf693);
            this.Parameters.AddRange(new Parameter[] { this.c4007bb623318eac17d3df9441ab217be, this.c1c5cf8257af8b82728a270a73dc2cdf7, this.ccece819277272959676005d525cfbe8b });
            // Further names the code reads and ReportProgressDuplexService sets.
            foreach (string lcName in new string[] { "c9368e4fa7add36204c7b27e8b55083d3", "c92ae5e540acefb6dcf3cff355dd83c4a", "cdPeriodEng",
                "p_bsumm_need", "p_bneed_forward", "rstCompanyName", "rstFinYear", "rstAddress", "rstcustody", "p_isin_nste", "p_bneed_watermark",
                "p_issuingPartyID", "p_statement_type" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.GroupHeader1, this.Detail, this.cf49403adbff186e337169e9a4f2f37b8,
                this.c6f26446da851b90a5b98a79873f2c24b, this.PageFooter, this.BottomMargin });
        }
    }
}
