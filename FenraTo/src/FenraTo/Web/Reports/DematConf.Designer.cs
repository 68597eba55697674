using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class DematConf
    {
        private Parameter ccece819277272959676005d525cfbe8b, c6c6aa017fe386c1ca269733daa6fc8cf, c4007bb623318eac17d3df9441ab217be, c1c5cf8257af8b82728a270a73dc2cdf7, c377c45b01fba439a7b147be0178681d2;
        private DetailReportBand cf49403adbff186e337169e9a4f2f37b8, c6f26446da851b90a5b98a79873f2c24b;
        private XRLabel cc41f67371326dd816978abc565f7d443, c51c1f58c87c5d56acdaf7508893aab7e;
        // the logo stream and picture box the constructors fill, the header helper and the container, under their other names
        private MemoryStream cfbc68893ebf378e7f135321f30562eb7 => logoms;
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e => xrPictureBox1;

        /// <summary>
        /// Designer half in its plainest form: the firm header, the two detail reports the data
        /// handler binds to its relations, the footer. Cells whose column the code does not name
        /// stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            GroupHeader1 = new GroupHeaderBand();
            PageFooter = new PageFooterBand();
            cf49403adbff186e337169e9a4f2f37b8 = new DetailReportBand();
            c6f26446da851b90a5b98a79873f2c24b = new DetailReportBand { Level = 1 };
            Detail1 = new DetailBand();
            Detail2 = new DetailBand();
            xrPictureBox1 = new XRPictureBox();
            ctxtCompanyName = new XRLabel();
            ctxtCompAdd = new XRLabel();
            ctxtCorrAdd = new XRLabel();
            ctxtExchange = new XRLabel();
            ctxtFromToDate = new XRLabel();
            ctxtComplianceOfficer = new XRLabel();
            ctxtComplianceEmail = new XRLabel();
            ctxtComplianceContact = new XRLabel();
            ctxtSplMsg = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel46 = new XRLabel();
            xrLabel47 = new XRLabel();
            xrLabel48 = new XRLabel();
            xrPageInfo4 = new XRPageInfo();
            xrPageInfo5 = new XRPageInfo();
            xrPageInfo6 = new XRPageInfo();
            cc41f67371326dd816978abc565f7d443 = new XRLabel();
            c51c1f58c87c5d56acdaf7508893aab7e = new XRLabel();
            Parameters.AddRange(new[] {
                parameter1 = new Parameter { Name = "parameter1" }, parameter2 = new Parameter { Name = "parameter2" }, parameter3 = new Parameter { Name = "parameter3" },
                ccece819277272959676005d525cfbe8b = new Parameter { Name = "ccece819277272959676005d525cfbe8b" }, c6c6aa017fe386c1ca269733daa6fc8cf = new Parameter { Name = "c6c6aa017fe386c1ca269733daa6fc8cf" },
                c4007bb623318eac17d3df9441ab217be = new Parameter { Name = "c4007bb623318eac17d3df9441ab217be" }, c1c5cf8257af8b82728a270a73dc2cdf7 = new Parameter { Name = "c1c5cf8257af8b82728a270a73dc2cdf7" },
                c377c45b01fba439a7b147be0178681d2 = new Parameter { Name = "c377c45b01fba439a7b147be0178681d2" } });
            ctxtCompanyName.WidthF = ctxtCompAdd.WidthF = ctxtCorrAdd.WidthF = ctxtFromToDate.WidthF = xrLabel24.WidthF = xrLabel25.WidthF = ctxtSplMsg.WidthF = 650F;
            ctxtCompanyName.BeforePrint += ctxtCompanyName_BeforePrint;
            ctxtComplianceOfficer.BeforePrint += ctxtComplianceOfficer_BeforePrint;
            ctxtFromToDate.BeforePrint += ctxtFromToDate_BeforePrint;
            xrLabel24.BeforePrint += xrLabel24_BeforePrint;
            xrLabel25.BeforePrint += xrLabel25_BeforePrint;
            xrLabel26.BeforePrint += xrLabel26_BeforePrint;
            cc41f67371326dd816978abc565f7d443.BeforePrint += cbd0612cae04d991962e8a06399d763ce;
            c51c1f58c87c5d56acdaf7508893aab7e.BeforePrint += cfb322cea01a950bfd11123189869db56;
            GroupHeader1.Controls.AddRange(new XRControl[] { xrPictureBox1, ctxtCompanyName, ctxtCompAdd, ctxtCorrAdd, ctxtExchange, ctxtFromToDate, xrLabel24,
                ctxtComplianceOfficer, ctxtComplianceEmail, ctxtComplianceContact, xrLabel46, xrPageInfo6, xrLabel47, xrPageInfo5, xrLabel48, xrPageInfo4, xrLabel23, xrLabel22 });
            Detail1.Controls.AddRange(new XRControl[] { xrLabel26, cc41f67371326dd816978abc565f7d443 });
            cf49403adbff186e337169e9a4f2f37b8.Bands.Add(Detail1);
            Detail2.Controls.Add(c51c1f58c87c5d56acdaf7508893aab7e);
            c6f26446da851b90a5b98a79873f2c24b.Bands.Add(Detail2);
            PageFooter.Controls.AddRange(new XRControl[] { xrLabel25, ctxtSplMsg });
            Bands.AddRange(new Band[] { TopMargin, GroupHeader1, Detail, cf49403adbff186e337169e9a4f2f37b8, c6f26446da851b90a5b98a79873f2c24b, PageFooter, BottomMargin });
        }
    }
}
