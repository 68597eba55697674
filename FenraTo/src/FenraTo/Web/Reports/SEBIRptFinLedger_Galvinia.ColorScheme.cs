/*
 * Styles this ledger report's column labels, logos and header text, and keeps the running debit
 * and credit totals that the total bands print. ApplyColorScheme picks a default or alternate
 * palette and logo set from a theme code, then paints two groups of labels. The detail band adds
 * each row's parsed debit and credit cells into shared fields. The total bands format and print
 * those sums plus the opposite-side balance, then zero them for the next group. A subreport is
 * rebuilt on each print from this report's parameters, and two label handlers adjust wrapping and
 * capitalisation at print time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using LD.UDFSetUp;
using DevExpress.XtraReports.UI;
using LD.Report;
using ExtensionMethods;
using LDDAL;

namespace FenraTo.Web.Reports
{
    public partial class SEBIRptFinLedger_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        #region Step01_Local Variables
        #endregion

        #region Step02_Event Handling Methods

        /// <summary>
        /// lcThemeCode must not be null, because ToUpper is called on it directly. Colours are
        /// chosen first and applied only at the end, so the themed branch just overwrites the
        /// palette variables and logo URLs. lco1 fills the header labels, lco2 fills the amount
        /// labels, lco4 is every label's text colour and lco3 every border.
        /// </summary>
        private void ApplyColorScheme(string lcThemeCode)
        {
            var lco1 = System.Drawing.Color.FromArgb(51, 28, 107);
            var lco2 = System.Drawing.Color.FromArgb(75, 45, 143);
            var lco3 = System.Drawing.Color.FromArgb(87, 57, 152);
            var lco4 = System.Drawing.Color.White;

            // All three logo URLs are resolved from the firm number and kept in fields, although
            // each theme uses only two of them.
            lcClientLogoUrl1 = HelperMethods.ClientLogoUrl1(lCommon.FirmNumber);
            lcClientLogoUrl2 = HelperMethods.ClientLogoUrl2(lCommon.FirmNumber);
            lcClientLogoUrl3 = HelperMethods.ClientLogoUrl3(lCommon.FirmNumber);

            xrPictureBox4.ImageUrl = lcClientLogoUrl2;
            xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.ImageUrl = lcClientLogoUrl2;
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox9.ImageUrl = lcClientLogoUrl3;

            ctxtCompanyWebSite.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167190);
            xrLabel34.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(647019) + lCommon.FinancialYear;

            // This is set here with the default lco1 and set again inside the branch, because the
            // branch replaces lco1.
            xrLabel49.ForeColor = lco1;

            // Only an exact match after upper-casing switches to the alternate palette and logo 1,
            // so the code's case does not matter.
            if (lcThemeCode.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
            {
                lco1 = System.Drawing.Color.FromArgb(79, 71, 186);
                // This second assignment overwrites the one above, so in this theme lco1 ends as
                // 100,84,212.
                lco1 = System.Drawing.Color.FromArgb(100, 84, 212);
                lco2 = System.Drawing.Color.FromArgb(79, 68, 208);
                lco3 = System.Drawing.Color.FromArgb(98, 86, 234);
                lco4 = System.Drawing.Color.White;

                xrPictureBox4.ImageUrl = lcClientLogoUrl1;
                xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPictureBox1.ImageUrl = lcClientLogoUrl1;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPictureBox9.ImageUrl = lcClientLogoUrl3;


                ctxtCompanyWebSite.Text= A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468852);
                xrLabel49.ForeColor = lco1;
            }

            var st1 = lblDate.Styles;
            var st2 = lblMode.Styles;
            var st3 = xrLabel2.Styles;
            var st4 = xrLabel1.Styles;
            var st5 = lblDescription.Styles;
            var st6 = lblEntryWiseFigure.Styles;
            var st7 = lblCumulativefigure.Styles;
            var st8 = xrLabel67.Styles;
            var st9 = xrLabel64.Styles;
            var stA = xrLabel62.Styles;
            var stB = xrLabel60.Styles;
            var stC = xrLabel61.Styles;
            var stD = xrLabel65.Styles;
            var stE = xrLabel68.Styles;
            var stF = lblExchange.Styles;
            var stG = lblSegment.Styles;
            var stH = lblActivation.Styles;
            var stI = lblDrAmount.Styles;
            var stJ = lblCrAmount.Styles;
            var stK = lblNetDrBalance.Styles;
            var stL = lblNetCrAmount.Styles;
            var stM = xrLabel63.Styles;
            var stN = xrLabel70.Styles;
            var stO = xrLabel66.Styles;
            var stP = xrLabel69.Styles;

            // Each label's named style is removed in one chained assignment before the colours
            // below are set directly on the controls.
            stP.Style = stO.Style = stN.Style = stM.Style = stL.Style = stK.Style = stJ.Style = stI.Style = stH.Style = stG.Style = stF.Style = stE.Style = stD.Style = stC.Style = stB.Style = stA.Style = st9.Style = st8.Style = st7.Style = st6.Style = st5.Style = st4.Style = st3.Style = st2.Style = st1.Style = null;



            // These seventeen labels take lco1, while the eight amount and balance labels on the
            // next two lines take lco2.
            lblDate.BackColor = lblMode.BackColor = xrLabel2.BackColor = xrLabel1.BackColor = lblDescription.BackColor = lblEntryWiseFigure.BackColor = lblCumulativefigure.BackColor = xrLabel67.BackColor = xrLabel64.BackColor = xrLabel62.BackColor = xrLabel60.BackColor = xrLabel61.BackColor = xrLabel65.BackColor = xrLabel68.BackColor = lblExchange.BackColor = lblSegment.BackColor = lblActivation.BackColor = lco1;
            lblDrAmount.BackColor = lblCrAmount.BackColor = lblNetDrBalance.BackColor = lblNetCrAmount.BackColor = xrLabel63.BackColor = xrLabel70.BackColor = xrLabel66.BackColor = lco2;
            xrLabel69.BackColor = lco2;

            lblDate.ForeColor = lblMode.ForeColor = xrLabel2.ForeColor = xrLabel1.ForeColor = lblDescription.ForeColor = lblEntryWiseFigure.ForeColor = lblCumulativefigure.ForeColor = xrLabel67.ForeColor = xrLabel64.ForeColor = xrLabel62.ForeColor = xrLabel60.ForeColor = xrLabel61.ForeColor = xrLabel65.ForeColor = xrLabel68.ForeColor = lblExchange.ForeColor = lblSegment.ForeColor = lblActivation.ForeColor = lblDrAmount.ForeColor = lblCrAmount.ForeColor = lblNetDrBalance.ForeColor = lblNetCrAmount.ForeColor = xrLabel63.ForeColor = xrLabel70.ForeColor = xrLabel66.ForeColor = xrLabel69.ForeColor = lco4;

            lblDate.BorderColor = lblMode.BorderColor = xrLabel2.BorderColor = xrLabel1.BorderColor = lblDescription.BorderColor = lblEntryWiseFigure.BorderColor = lblCumulativefigure.BorderColor = xrLabel67.BorderColor = xrLabel64.BorderColor = xrLabel62.BorderColor = xrLabel60.BorderColor = xrLabel61.BorderColor = xrLabel65.BorderColor = xrLabel68.BorderColor = lblExchange.BorderColor = lblSegment.BorderColor = lblActivation.BorderColor = lblDrAmount.BorderColor = lblCrAmount.BorderColor = lblNetDrBalance.BorderColor = lblNetCrAmount.BorderColor = xrLabel63.BorderColor = xrLabel70.BorderColor = xrLabel66.BorderColor = xrLabel69.BorderColor = lco3;
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// A new DematConf subreport is built from the stored id and flag each time this band
        /// prints, so parameters copied onto it never carry over from an earlier print.
        /// </summary>
        private void subLogin_BeforePrint(object sender, CancelEventArgs e)
        {
            XtraReport report = new DematConf(lcDematConfId, lbDematConfFlag);
            subLogin.ReportSource = report;
            // Most entries copy a parameter to the subreport under the same key. Two entries copy
            // between differently keyed parameters, and the last one takes its value from the
            // lcAAAA field instead of a report parameter.
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354767)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354767)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332764)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332764)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361950)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354794)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361971)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354815)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332791)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332791)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354851)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354851)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369323)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369323)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354901)].Value = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354901)].Value;
            subLogin.ReportSource.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378503)].Value = lcAAAA;
            // Once the subreport is placed, the account detail header is hidden and stops
            // repeating on later pages, and xrLabel16 is hidden too.
            AccDetHeader.RepeatEveryPage = false;
            AccDetHeader.Visible = false;
            xrLabel16.Visible = false;
        }

        private void ResetOpeningBalances(object sender, EventArgs e)
        {
            // Zeroes both balances that the debit and credit total bands add to their sums.
            lnCrBalance = lnDrBalance = 0;
        }

        private void DrTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            var lds = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(562677);
            // The printed figure pairs the debit sum with the credit balance. For example, detail
            // rows of 100 and 250 with lnCrBalance 50 print 400 through the looked-up format
            // string.
            xrLabel97.Text = string.Format(lds, lnDrAmount + lnCrBalance);

            // The sum is reset only after printing, so the next group starts from zero.
            // DetailAmount must therefore run for every row before this band prints.
            lnDrAmount = 0;

        }

        private void CrTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            var lds = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(562677);
            // Mirrors the debit total: the credit sum plus the debit balance, after which the
            // credit sum is cleared.
            xrLabel94.Text = string.Format(lds, lnCrAmount + lnDrBalance);
            lnCrAmount = 0;
        }

        private void xrLabel32_BeforePrint(object sender, CancelEventArgs e)
        {
            // A true value turns wrapping off. If Convert.ToBoolean gets null it returns false, so
            // wrapping stays on. A string other than true or false throws a FormatException.
            if (Convert.ToBoolean(lblWordWrap.Value))
            {
                xrLabel32.WordWrap = false;
            }
            else
            {
                xrLabel32.WordWrap = true;
            }
        }

        private void NetBalance_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void DetailAmount_BeforePrint(object sender, CancelEventArgs e)
        {
            double lnDrAmountCalc = 0;

            // A failed TryParse sets its out value to 0, so a blank or non-numeric cell adds
            // nothing. Parsing uses the current culture, so "1,250.50" reads as 1250.5 under an
            // en-US culture.
            double.TryParse(xrCellDrAmount.Text, out lnDrAmountCalc);
            lnDrAmount = lnDrAmount + lnDrAmountCalc;

            double lnCrAmountCalc = 0;
            // The credit cell follows the same rule. Its success flag is stored but never read.
            bool flValue = double.TryParse(xrCellCrAmount.Text, out lnCrAmountCalc);
            lnCrAmount = lnCrAmount + lnCrAmountCalc;
        }

        private void xrLabel183_BeforePrint(object sender, CancelEventArgs e)
        {
            // Blank or whitespace-only text becomes an empty string, and any other text is
            // re-cased word by word.
            xrLabel183.Text = string.IsNullOrWhiteSpace(xrLabel183.Text) ? "" : UppercaseFirstEach(xrLabel183.Text);
        }
        public string UppercaseFirstEach(string s)
        {
            // Lowercasing first means letters that do not start a word lose their capitals, so
            // "NORTH zone ledger" becomes "North Zone Ledger".
            char[] a = s.ToLower().ToCharArray();
            for (int i = 0; i < a.Count(); i++)
            {
                // Only the first character and any character after a plain space are upper-cased.
                // A character after a tab or hyphen stays lower, and an empty string skips the
                // loop and comes back empty.
                a[i] = i == 0 || (a[i - 1] == ' ') ? char.ToUpper(a[i]) : a[i];
            }
            return new string(a);
        }
        #endregion

    }
}
