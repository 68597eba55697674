/*
 * Brands a statement report per firm: it sets logos, the period and year captions, a colour
 * palette for a fixed set of table cells, and per-row query contact text. InitializeSetting picks
 * a default palette and logo arrangement, swaps both when the firm type matches one value, and
 * then applies the chosen colours to every listed cell. It reads the firm number of the object
 * held in c4d0ff5ecbfc7bbf79a3dea8615a014f2, so that object must be set before the call. The
 * BeforePrint handlers rewrite label text from bound values or parameters each time those controls
 * print.
 */
namespace FenraTo.Web.Reports
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using ExtensionMethods;
  using DevExpress.XtraReports.UI;
  using Model;

    public partial class DematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// firmType must not be null, because ToUpper is called on it. The three colour locals are
        /// the only state carried into the cell-colouring steps below.
        /// </summary>
        private void InitializeSetting(string firmType)
        {
            // Default palette as RGB triples. It is replaced as a whole when the firm type matches
            // in the branch below.
            System.Drawing.Color BackgroundColor = System.Drawing.Color.FromArgb(51, 28, 107);
            System.Drawing.Color HoverColor = System.Drawing.Color.FromArgb(75, 45, 143);
            System.Drawing.Color CellBorderColor = System.Drawing.Color.FromArgb(87, 57, 152);

            // All three image URLs are looked up by the same firm number and kept in fields. The
            // default branch shows the second URL in two image controls, and the matching branch
            // switches them to the first; the third URL is used in both cases.
            c5bb0eccd3b0df82a533de01cdb8e86df = ExtensionMethods.HelperMethods.ClientLogoUrl1(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            clientLogoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            ca16ecf1cc113a2d5107608faaae78518 = ExtensionMethods.HelperMethods.ClientLogoUrl3(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);

            c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = clientLogoUrl2;
            c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            c29b9491059ec8ea6a426229e89cf67de.ImageUrl = clientLogoUrl2;
            c29b9491059ec8ea6a426229e89cf67de.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            cbe67cf50a0c5593204089fa9acabf693.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
            ctxtCompanyWebSite.Text = "galvinia.com";

            xrLabel34.Text = "Statement For " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = BackgroundColor;
            // The comparison is case-insensitive through ToUpper on the argument only, so any
            // casing of the literal selects the second palette.
            if (firmType.ToUpper() == "PELREVIA")
            {
                BackgroundColor = System.Drawing.Color.FromArgb(100, 84, 212);
                HoverColor = System.Drawing.Color.FromArgb(79, 68, 208);
                CellBorderColor = System.Drawing.Color.FromArgb(98, 86, 234);

                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                c29b9491059ec8ea6a426229e89cf67de.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                c29b9491059ec8ea6a426229e89cf67de.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                cbe67cf50a0c5593204089fa9acabf693.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
                ctxtCompanyWebSite.Text = "galvinia.com";
                c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = BackgroundColor;
            }
            // Chained assignment runs right to left, so each of the 25 controls has its named
            // style detached before its colours are set directly.
            cccca19f8fc21bec22a30192d03182978.Styles.Style = c6f1db9144c1d00f25cf36fd369ae7e92.Styles.Style = c26cb548325ae042ac81873e9172a515e.Styles.Style =
            ca8cfe2b2f1088c95080ac74093ae7c31.Styles.Style = cc5d13990003759a309fbbf27a5ba75da.Styles.Style = c3d119aa356676d6c9087934302b46b57.Styles.Style =
            c65aca3544dbef93144776564a1fbef11.Styles.Style = c6a7b3589d764716acb7aa1be19bc0ad4.Styles.Style = c589dbbe85d37f4eadcaf07f4692518af.Styles.Style =
            c810dadfa06729298070920a4df631bfe.Styles.Style = c811e4d58846acf9fdfe9f785cfd7d03a.Styles.Style = c5e9aaf116e2d93dedf5ac2bcf3db9666.Styles.Style =
            ca21fc2e7ea2d7bab2cae813a1460a67a.Styles.Style = c62bf1f019f82166ceeb31d143a2e38ea.Styles.Style = ccb5c4fe0ed36d27218752feed0ab35af.Styles.Style =
            c35a36cd23fa19880170efeb99ebb81d6.Styles.Style = c6cdf9cd6d3c196f4e54f2e292302d7ba.Styles.Style = c2494718b98fa97955ad776a2e84b2efb.Styles.Style =
            c9bd877b81f84710345834414d09b6c09.Styles.Style = c49a443ac233bf6ec5f7139e5b90386df.Styles.Style = c23da66acbec437e2b9b641ba9eb3c0e5.Styles.Style =
            cd2b00c3816dca2fb8c269ba6f7893e08.Styles.Style = c6d496b9c0a5c9e354e35f64f0a5dedce.Styles.Style = c7bc341db2eb3f9441d861b704562cc22.Styles.Style =
            cadc995edbe5b57fbb34b40cc6e25af75.Styles.Style = null;

            // The first cell gets the hover colour and the other 24 get the background colour. All
            // of them get the palette's colour, because the branch above has already run.
            cccca19f8fc21bec22a30192d03182978.BackColor = HoverColor;
            c6f1db9144c1d00f25cf36fd369ae7e92.BackColor = c26cb548325ae042ac81873e9172a515e.BackColor = ca8cfe2b2f1088c95080ac74093ae7c31.BackColor =
            cc5d13990003759a309fbbf27a5ba75da.BackColor = c3d119aa356676d6c9087934302b46b57.BackColor = c65aca3544dbef93144776564a1fbef11.BackColor =
            c6a7b3589d764716acb7aa1be19bc0ad4.BackColor = c589dbbe85d37f4eadcaf07f4692518af.BackColor = c810dadfa06729298070920a4df631bfe.BackColor =
            c811e4d58846acf9fdfe9f785cfd7d03a.BackColor = c5e9aaf116e2d93dedf5ac2bcf3db9666.BackColor = ca21fc2e7ea2d7bab2cae813a1460a67a.BackColor =
            c62bf1f019f82166ceeb31d143a2e38ea.BackColor = ccb5c4fe0ed36d27218752feed0ab35af.BackColor = c35a36cd23fa19880170efeb99ebb81d6.BackColor =
            c6cdf9cd6d3c196f4e54f2e292302d7ba.BackColor = c2494718b98fa97955ad776a2e84b2efb.BackColor = c9bd877b81f84710345834414d09b6c09.BackColor =
            c49a443ac233bf6ec5f7139e5b90386df.BackColor = c23da66acbec437e2b9b641ba9eb3c0e5.BackColor = cd2b00c3816dca2fb8c269ba6f7893e08.BackColor =
            c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = c7bc341db2eb3f9441d861b704562cc22.BackColor = cadc995edbe5b57fbb34b40cc6e25af75.BackColor = BackgroundColor;

            // All 25 cells share one border colour from the selected palette.
            cccca19f8fc21bec22a30192d03182978.BorderColor = c6f1db9144c1d00f25cf36fd369ae7e92.BorderColor = c26cb548325ae042ac81873e9172a515e.BorderColor =
            ca8cfe2b2f1088c95080ac74093ae7c31.BorderColor = cc5d13990003759a309fbbf27a5ba75da.BorderColor = c3d119aa356676d6c9087934302b46b57.BorderColor =
            c65aca3544dbef93144776564a1fbef11.BorderColor = c6a7b3589d764716acb7aa1be19bc0ad4.BorderColor = c589dbbe85d37f4eadcaf07f4692518af.BorderColor =
            c810dadfa06729298070920a4df631bfe.BorderColor = c811e4d58846acf9fdfe9f785cfd7d03a.BorderColor = c5e9aaf116e2d93dedf5ac2bcf3db9666.BorderColor =
            ca21fc2e7ea2d7bab2cae813a1460a67a.BorderColor = c62bf1f019f82166ceeb31d143a2e38ea.BorderColor = ccb5c4fe0ed36d27218752feed0ab35af.BorderColor =
            c35a36cd23fa19880170efeb99ebb81d6.BorderColor = c6cdf9cd6d3c196f4e54f2e292302d7ba.BorderColor = c2494718b98fa97955ad776a2e84b2efb.BorderColor =
            c9bd877b81f84710345834414d09b6c09.BorderColor = c49a443ac233bf6ec5f7139e5b90386df.BorderColor = c23da66acbec437e2b9b641ba9eb3c0e5.BorderColor =
            cd2b00c3816dca2fb8c269ba6f7893e08.BorderColor = c6d496b9c0a5c9e354e35f64f0a5dedce.BorderColor = c7bc341db2eb3f9441d861b704562cc22.BorderColor =
            cadc995edbe5b57fbb34b40cc6e25af75.BorderColor = CellBorderColor;
            // Runs after both earlier assignments to this label, so its text colour ends up as the
            // hover colour of whichever palette was chosen.
            c6469fddbaa8fab1f875f0d10eab9d9d7.ForeColor = HoverColor;
        }

        /// <summary>
        /// Prefixes the caption onto whatever text the control holds at print time, such as a bound
        /// value.
        /// </summary>
        private void ctxtCompliancePerson_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctxtCompliancePerson.Text = "Compliance Person: " + ctxtCompliancePerson.Text;
        }

        /// <summary>
        /// Both parameter values are converted to dates and written as day, abbreviated month and
        /// four-digit year. Replacing the hyphens turns the "d-MMM-yyyy" output into
        /// space-separated parts.
        /// </summary>
        private void xrTxtFromDate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrTxtFromDate.Text = "Statement For the Period " + Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value).ToString("d-MMM-yyyy").Replace("-", " ") + " To " +
                                        Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value).ToString("d-MMM-yyyy").Replace("-", " ");
        }
        /// <summary>
        /// Lower-cases the whole string, then upper-cases the first character and any character
        /// right after a space. For example, "hELLO wORLD" becomes "Hello World". Only spaces count
        /// as separators, so "anne-marie" becomes "Anne-marie". s must not be null.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char [] a = s.ToLower().ToCharArray();

            for (int i = 0; i < a.Count(); i++)
            {
                // The check reads the previous array slot after it has been changed, but case
                // changes never turn a character into or out of a space, so the test is
                // unaffected.
                a [i] = i == 0 || a [i - 1] == ' ' ? char.ToUpper(a [i]) : a [i];
            }

            return new string(a);
        }
        private void xrLabel183_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Null, empty or whitespace-only text becomes an empty string, which also keeps null
            // away from UppercaseFirstEach.
            xrLabel183.Text = string.IsNullOrWhiteSpace(xrLabel183.Text) ? "" : UppercaseFirstEach(xrLabel183.Text);
        }

        private void xrTable1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads the firm-number column of the current data row into the shared field, trimmed.
            // The query text is therefore chosen per printed row rather than from the firmType
            // passed to InitializeSetting.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue(FenraTo.ConstVariables.cFirmNumber)).Trim();
            // Same case-insensitive match as in InitializeSetting. string.Format is given no
            // arguments, so each literal is used as written.
            if (currentColumnValue.ToUpper() == "PELREVIA")
                ctxtQwery.Text = string.Format("QuERy? @ researchopinion@pelreviasec.com");
            else
                ctxtQwery.Text = string.Format("QuERy? @ servicedesk@galvinia.com");
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// dispose, and the base report always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
