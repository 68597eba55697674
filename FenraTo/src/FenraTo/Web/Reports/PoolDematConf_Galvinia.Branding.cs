/*
 * Sets up the look and per-row text of a DevExpress report: ApplyBrandColors picks one of two
 * colour palettes and logo URLs from a brand code and applies them to the report's cells, while
 * the BeforePrint handlers fill labels just before each one is rendered. The brand branch and the
 * two row-driven handlers all compare an upper-cased value against the string returned for 166812,
 * so brand choice and row content use the same test. Query_BeforePrint and
 * ComplianceContact_BeforePrint share the currentColumnValue field, but each reloads it from the
 * current row before reading it. ApplyBrandColors and ComplianceContact_BeforePrint both write
 * ctxtCompanyWebSite.Text, so whichever runs later decides the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports

{
    public partial class PoolDematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Starts from the default palette and the second logo URL, then switches to an alternate
        /// palette and the first logo URL when the upper-cased brandCode equals the string returned
        /// for 166812. brandCode must not be null, because ToUpper is called on it directly. Only
        /// brandCode is upper-cased, so whether it matches also depends on the casing of the
        /// returned string.
        /// </summary>
        private void ApplyBrandColors(string brandCode)
        {
            // Default palette used when the brand does not match: cells (51, 28, 107), the title
            // cell (75, 45, 143) and all borders (87, 57, 152).
            Color cellBackColor = System.Drawing.Color.FromArgb(51, 28, 107);
            Color titleBackColor = System.Drawing.Color.FromArgb(75, 45, 143);
            Color borderColor = System.Drawing.Color.FromArgb(87, 57, 152);
            // All three logo URLs are fetched for FirmNumber up front, so either branch can pick
            // from them without further calls.
            c5bb0eccd3b0df82a533de01cdb8e86df = ExtensionMethods.HelperMethods.ClientLogoUrl1(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            clientLogoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            ca16ecf1cc113a2d5107608faaae78518 = ExtensionMethods.HelperMethods.ClientLogoUrl3(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            // Both image controls show the second URL by default; a brand match below switches
            // both to the first URL.
            c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = clientLogoUrl2;
            c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            c29b9491059ec8ea6a426229e89cf67de.ImageUrl = clientLogoUrl2;
            c29b9491059ec8ea6a426229e89cf67de.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            cbe67cf50a0c5593204089fa9acabf693.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
            ctxtCompanyWebSite.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167190);
            // The returned text is joined directly to FinancialYear, so any separator between them
            // has to come from that text.
            xrLabel34.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468775) + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = cellBackColor;
            if (brandCode.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
            {
                // Alternate palette on a brand match: cells (100, 84, 212), title (79, 68, 208)
                // and borders (98, 86, 234). These locals feed every colour assignment after the
                // branch.
                cellBackColor = System.Drawing.Color.FromArgb(100, 84, 212);
                titleBackColor = System.Drawing.Color.FromArgb(79, 68, 208);
                borderColor = System.Drawing.Color.FromArgb(98, 86, 234);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                c29b9491059ec8ea6a426229e89cf67de.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                c29b9491059ec8ea6a426229e89cf67de.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                cbe67cf50a0c5593204089fa9acabf693.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
                ctxtCompanyWebSite.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468852);
                c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = cellBackColor;
            }
            // Setting Style to null detaches any shared XRControlStyle, so the BackColor and
            // BorderColor assigned directly below are the values these controls carry.
            DevExpress.XtraReports.UI.XRControlStyle noStyle = null;
            cadc995edbe5b57fbb34b40cc6e25af75.Styles.Style = noStyle;
            c7bc341db2eb3f9441d861b704562cc22.Styles.Style = c6d496b9c0a5c9e354e35f64f0a5dedce.Styles.Style = cd2b00c3816dca2fb8c269ba6f7893e08.Styles.Style = noStyle;
            c23da66acbec437e2b9b641ba9eb3c0e5.Styles.Style = c2494718b98fa97955ad776a2e84b2efb.Styles.Style = c6cdf9cd6d3c196f4e54f2e292302d7ba.Styles.Style = noStyle;
            c35a36cd23fa19880170efeb99ebb81d6.Styles.Style = ccb5c4fe0ed36d27218752feed0ab35af.Styles.Style = c62bf1f019f82166ceeb31d143a2e38ea.Styles.Style = noStyle;
            ca21fc2e7ea2d7bab2cae813a1460a67a.Styles.Style = c5e9aaf116e2d93dedf5ac2bcf3db9666.Styles.Style = c811e4d58846acf9fdfe9f785cfd7d03a.Styles.Style = noStyle;
            c810dadfa06729298070920a4df631bfe.Styles.Style = c589dbbe85d37f4eadcaf07f4692518af.Styles.Style = c6a7b3589d764716acb7aa1be19bc0ad4.Styles.Style = noStyle;
            c65aca3544dbef93144776564a1fbef11.Styles.Style = c3d119aa356676d6c9087934302b46b57.Styles.Style = cc5d13990003759a309fbbf27a5ba75da.Styles.Style = noStyle;
            ca8cfe2b2f1088c95080ac74093ae7c31.Styles.Style = c26cb548325ae042ac81873e9172a515e.Styles.Style = c6f1db9144c1d00f25cf36fd369ae7e92.Styles.Style = noStyle;
            cccca19f8fc21bec22a30192d03182978.Styles.Style = noStyle;
            // Only cccca19f8fc21bec22a30192d03182978 takes the title colour. Every other control
            // cleared above gets the cell colour, and all of them, the title control included, get
            // the border colour.
            cccca19f8fc21bec22a30192d03182978.BackColor = titleBackColor;
            cadc995edbe5b57fbb34b40cc6e25af75.BackColor = c7bc341db2eb3f9441d861b704562cc22.BackColor = c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = cellBackColor;
            cd2b00c3816dca2fb8c269ba6f7893e08.BackColor = c23da66acbec437e2b9b641ba9eb3c0e5.BackColor = c2494718b98fa97955ad776a2e84b2efb.BackColor = cellBackColor;
            c6cdf9cd6d3c196f4e54f2e292302d7ba.BackColor = c35a36cd23fa19880170efeb99ebb81d6.BackColor = ccb5c4fe0ed36d27218752feed0ab35af.BackColor = cellBackColor;
            c62bf1f019f82166ceeb31d143a2e38ea.BackColor = ca21fc2e7ea2d7bab2cae813a1460a67a.BackColor = c5e9aaf116e2d93dedf5ac2bcf3db9666.BackColor = cellBackColor;
            c811e4d58846acf9fdfe9f785cfd7d03a.BackColor = c810dadfa06729298070920a4df631bfe.BackColor = c589dbbe85d37f4eadcaf07f4692518af.BackColor = cellBackColor;
            c6a7b3589d764716acb7aa1be19bc0ad4.BackColor = c65aca3544dbef93144776564a1fbef11.BackColor = c3d119aa356676d6c9087934302b46b57.BackColor = cellBackColor;
            cc5d13990003759a309fbbf27a5ba75da.BackColor = ca8cfe2b2f1088c95080ac74093ae7c31.BackColor = c26cb548325ae042ac81873e9172a515e.BackColor = cellBackColor;
            c6f1db9144c1d00f25cf36fd369ae7e92.BackColor = cellBackColor;
            cadc995edbe5b57fbb34b40cc6e25af75.BorderColor = c7bc341db2eb3f9441d861b704562cc22.BorderColor = c6d496b9c0a5c9e354e35f64f0a5dedce.BorderColor = borderColor;
            cd2b00c3816dca2fb8c269ba6f7893e08.BorderColor = c23da66acbec437e2b9b641ba9eb3c0e5.BorderColor = c2494718b98fa97955ad776a2e84b2efb.BorderColor = borderColor;
            c6cdf9cd6d3c196f4e54f2e292302d7ba.BorderColor = c35a36cd23fa19880170efeb99ebb81d6.BorderColor = ccb5c4fe0ed36d27218752feed0ab35af.BorderColor = borderColor;
            c62bf1f019f82166ceeb31d143a2e38ea.BorderColor = ca21fc2e7ea2d7bab2cae813a1460a67a.BorderColor = c5e9aaf116e2d93dedf5ac2bcf3db9666.BorderColor = borderColor;
            c811e4d58846acf9fdfe9f785cfd7d03a.BorderColor = c810dadfa06729298070920a4df631bfe.BorderColor = c589dbbe85d37f4eadcaf07f4692518af.BorderColor = borderColor;
            c6a7b3589d764716acb7aa1be19bc0ad4.BorderColor = c65aca3544dbef93144776564a1fbef11.BorderColor = c3d119aa356676d6c9087934302b46b57.BorderColor = borderColor;
            cc5d13990003759a309fbbf27a5ba75da.BorderColor = ca8cfe2b2f1088c95080ac74093ae7c31.BorderColor = c26cb548325ae042ac81873e9172a515e.BorderColor = borderColor;
            c6f1db9144c1d00f25cf36fd369ae7e92.BorderColor = cccca19f8fc21bec22a30192d03182978.BorderColor = borderColor;
            // This final assignment is the one the control keeps, so its text colour follows the
            // chosen palette's title colour, for example (79, 68, 208) on a brand match.
            c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = titleBackColor;
        }

        /// <summary>
        /// Runs as the control prints and puts the returned prefix in front of whatever text the
        /// control holds at that moment.
        /// </summary>
        private void CompliancePerson_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctxtCompliancePerson.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156138) + ctxtCompliancePerson.Text;
        }

        private void FromDate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both dates go through identical steps. Convert.ToDateTime is applied to each Value:
            // a null Value gives DateTime.MinValue, and an unparsable string throws
            // FormatException. Each result is then formatted with the same pattern and has the
            // same substring replaced, and the two are joined by the text returned for 468892.
            xrTxtFromDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468881) + Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(348428)).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151218), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468892) + Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(348428)).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151218), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154));
        }

        private void Query_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rereads the current row's column into the shared field on every print.
            // Convert.ToString turns null or DBNull into an empty string, so a missing value is
            // trimmed and compared as empty.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166719))).Trim();
            // This is the same comparison ApplyBrandColors makes, but driven by the row, so the
            // query text can differ from the palette the report was branded with. string.Format
            // with no arguments still parses the text, so an unescaped brace in it throws
            // FormatException.
            if (currentColumnValue.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
                ctxtQwery.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166825));
            else
                ctxtQwery.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167020));
        }

        private void ComplianceContact_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Uses the same row test as Query_BeforePrint to choose the contact line and website
            // text. It overwrites ctxtCompanyWebSite.Text each time it prints, replacing any value
            // set earlier, such as by ApplyBrandColors.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166719))).Trim();
            if (currentColumnValue.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
            {
                ctxtComplianceEmail_Tele.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468575);
                ctxtCompanyWebSite.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166993);
            }
            else
            {
                ctxtComplianceEmail_Tele.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468674);
                ctxtCompanyWebSite.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167190);
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists,
        /// then always calls the base report's Dispose so its own resources are released too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
