/*
 * Applies a header colour scheme and logos to the report's table cells, labels and picture boxes,
 * and reformats one amount cell before printing. OnBeforePrintReport runs only for two firm
 * numbers. It reads the ChangeinExposureType column and calls SetHeaderBranding with a label that
 * picks either the default or the alternate colour-and-logo set. SetHeaderBranding builds its
 * colours as locals, clears each cell's named style, and then writes back, fore and border colours
 * directly. _BeforePrintReport rewrites xrTableCell141 as a two-decimal figure with a " (Mr)"
 * suffix when either of two CurrentUser flags allows it.
 */
using System;
using System.Web;
using System.Web.Hosting;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using ExtensionMethods;
using SolvoRa.Report;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports
{
    public partial class SebiMTFRpt : ReportBase
    {
        /// <summary>
        /// Fills three logo fields from the current user's firm and picks colours based on
        /// FirmNumber. It then pushes those colours onto a fixed set of header cells and labels,
        /// and forces several controls visible or hidden. Each call resets every listed property,
        /// so calling it again with another label fully switches the scheme.
        /// </summary>
        void SetHeaderBranding(string FirmNumber)
        {

            // These locals hold the default scheme: a header background, a second background used
            // only by xrTableCell143, a border colour and a text colour. The branch below may
            // overwrite them, and all the assignments further down read them, so the branch must
            // run first.
            var HdrBgColor1 = Color.FromArgb(51, 28, 107);
            var HdrBgColor11 = Color.FromArgb(75, 45, 143);
            var BorderclClr = Color.FromArgb(87, 57, 152);
            var Fgclr = Color.White;

            // The logo URLs come from CurrentUser.FirmNumber, not from the FirmNumber parameter.
            // The parameter only chooses the colour branch, while the logo sources stay tied to
            // the signed-in firm.
            Logo = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            Logo2 = HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
            Logo3 = HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);

            // In the default scheme both main picture boxes show Logo2 stretched to their bounds,
            // and the Logo field is shown only in the alternate branch.
            xrPictureBox1.ImageUrl = Logo2;
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            picLogo.ImageUrl = Logo2;
            picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            picLogo2.ImageUrl = Logo3;

            // Only an exact "LORSAVAN" after upper-casing switches to this scheme. It swaps the
            // primary logo for the second one on both picture boxes and leaves picLogo2 unchanged.
            if (FirmNumber.ToUpper() == "LORSAVAN")
            {
                HdrBgColor1 = Color.FromArgb(79, 71, 186);
                HdrBgColor1 = Color.FromArgb(100, 84, 212);
                HdrBgColor11 = Color.FromArgb(79, 68, 208);
                BorderclClr = Color.FromArgb(98, 86, 234);
                // The text colour is white in both schemes, so switching schemes changes
                // backgrounds, borders and logos but not text colour.
                Fgclr = Color.White;

                xrPictureBox1.ImageUrl = Logo;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                picLogo.ImageUrl = Logo;
                picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                picLogo2.ImageUrl = Logo3;
            }


            // The named style is removed from each header cell so that its look comes from the
            // back, fore and border colours set directly below rather than from a shared style.
            xrTableCell1.Styles.Style = null;
            xrTableCell5.Styles.Style = null;
            xrTableCell9.Styles.Style = null;
            xrTableCell13.Styles.Style = null;
            xrTableCell17.Styles.Style = null;
            xrTableCell21.Styles.Style = null;
            xrTableCell25.Styles.Style = null;
            xrTableCell29.Styles.Style = null;
            xrTableCell33.Styles.Style = null;
            xrTableCell37.Styles.Style = null;
            xrTableCell41.Styles.Style = null;
            xrTableCell45.Styles.Style = null;
            xrTableCell49.Styles.Style = null;
            xrTableCell53.Styles.Style = null;
            xrTableCell57.Styles.Style = null;
            xrTableCell61.Styles.Style = null;
            xrTableCell65.Styles.Style = null;
            xrTableCell69.Styles.Style = null;
            xrTableCell73.Styles.Style = null;
            xrTableCell77.Styles.Style = null;
            xrTableCell81.Styles.Style = null;
            xrTableCell130.Styles.Style = null;
            xrTableCell132.Styles.Style = null;
            xrTableCell134.Styles.Style = null;
            xrTableCell143.Styles.Style = null;

            // Twenty-four cells share the main header background, and xrTableCell143 alone takes
            // the second shade.
            xrTableCell1.BackColor = HdrBgColor1;
            xrTableCell5.BackColor = HdrBgColor1;
            xrTableCell9.BackColor = HdrBgColor1;
            xrTableCell13.BackColor = HdrBgColor1;
            xrTableCell17.BackColor = HdrBgColor1;
            xrTableCell21.BackColor = HdrBgColor1;
            xrTableCell25.BackColor = HdrBgColor1;
            xrTableCell29.BackColor = HdrBgColor1;
            xrTableCell33.BackColor = HdrBgColor1;
            xrTableCell37.BackColor = HdrBgColor1;
            xrTableCell41.BackColor = HdrBgColor1;
            xrTableCell45.BackColor = HdrBgColor1;
            xrTableCell49.BackColor = HdrBgColor1;
            xrTableCell53.BackColor = HdrBgColor1;
            xrTableCell57.BackColor = HdrBgColor1;
            xrTableCell61.BackColor = HdrBgColor1;
            xrTableCell65.BackColor = HdrBgColor1;
            xrTableCell69.BackColor = HdrBgColor1;
            xrTableCell73.BackColor = HdrBgColor1;
            xrTableCell77.BackColor = HdrBgColor1;
            xrTableCell81.BackColor = HdrBgColor1;
            xrTableCell130.BackColor = HdrBgColor1;
            xrTableCell132.BackColor = HdrBgColor1;
            xrTableCell134.BackColor = HdrBgColor1;
            xrTableCell143.BackColor = HdrBgColor11;

            xrTableCell1.ForeColor = Fgclr;
            xrTableCell5.ForeColor = Fgclr;
            xrTableCell9.ForeColor = Fgclr;
            xrTableCell13.ForeColor = Fgclr;
            xrTableCell17.ForeColor = Fgclr;
            xrTableCell21.ForeColor = Fgclr;
            xrTableCell25.ForeColor = Fgclr;
            xrTableCell29.ForeColor = Fgclr;
            xrTableCell33.ForeColor = Fgclr;
            xrTableCell37.ForeColor = Fgclr;
            xrTableCell41.ForeColor = Fgclr;
            xrTableCell45.ForeColor = Fgclr;
            xrTableCell49.ForeColor = Fgclr;
            xrTableCell53.ForeColor = Fgclr;
            xrTableCell57.ForeColor = Fgclr;
            xrTableCell61.ForeColor = Fgclr;
            xrTableCell65.ForeColor = Fgclr;
            xrTableCell69.ForeColor = Fgclr;
            xrTableCell73.ForeColor = Fgclr;
            xrTableCell77.ForeColor = Fgclr;
            xrTableCell81.ForeColor = Fgclr;
            xrTableCell130.ForeColor = Fgclr;
            xrTableCell132.ForeColor = Fgclr;
            xrTableCell134.ForeColor = Fgclr;
            xrTableCell143.ForeColor = Fgclr;

            xrTableCell1.BorderColor = BorderclClr;
            xrTableCell5.BorderColor = BorderclClr;
            xrTableCell9.BorderColor = BorderclClr;
            xrTableCell13.BorderColor = BorderclClr;
            xrTableCell17.BorderColor = BorderclClr;
            xrTableCell21.BorderColor = BorderclClr;
            xrTableCell25.BorderColor = BorderclClr;
            xrTableCell29.BorderColor = BorderclClr;
            xrTableCell33.BorderColor = BorderclClr;
            xrTableCell37.BorderColor = BorderclClr;
            xrTableCell41.BorderColor = BorderclClr;
            xrTableCell45.BorderColor = BorderclClr;
            xrTableCell49.BorderColor = BorderclClr;
            xrTableCell53.BorderColor = BorderclClr;
            xrTableCell57.BorderColor = BorderclClr;
            xrTableCell61.BorderColor = BorderclClr;
            xrTableCell65.BorderColor = BorderclClr;
            xrTableCell69.BorderColor = BorderclClr;
            xrTableCell73.BorderColor = BorderclClr;
            xrTableCell77.BorderColor = BorderclClr;
            xrTableCell81.BorderColor = BorderclClr;
            xrTableCell130.BorderColor = BorderclClr;
            xrTableCell132.BorderColor = BorderclClr;
            xrTableCell134.BorderColor = BorderclClr;
            xrTableCell143.BorderColor = BorderclClr;

            //Header based On Client
            xrTableCell120.Styles.Style = null;
            xrTableCell140.Styles.Style = null;
            xrTableCell44.Styles.Style = null;
            xrTableCell50.Styles.Style = null;

            // These four client-header cells get the same border, text and background trio as the
            // main header row.
            xrTableCell120.BorderColor = BorderclClr;
            xrTableCell140.BorderColor = BorderclClr;
            xrTableCell44.BorderColor = BorderclClr;
            xrTableCell50.BorderColor = BorderclClr;

            xrTableCell120.ForeColor = Fgclr;
            xrTableCell140.ForeColor = Fgclr;
            xrTableCell44.ForeColor = Fgclr;
            xrTableCell50.ForeColor = Fgclr;

            xrTableCell120.BackColor = HdrBgColor1;
            xrTableCell140.BackColor = HdrBgColor1;
            xrTableCell44.BackColor = HdrBgColor1;
            xrTableCell50.BackColor = HdrBgColor1;


            // These labels get transparent backgrounds so the cell colour behind them shows
            // through. Only 115, 116 and 118 also lose their border colour and get black text.
            xrLabel115.BackColor = Color.Transparent;
            xrLabel116.BackColor = Color.Transparent;
            xrLabel118.BackColor = Color.Transparent;
            xrLabel119.BackColor = Color.Transparent;
            xrLabel121.BackColor = Color.Transparent;
            xrLabel123.BackColor = Color.Transparent;
            xrLabel125.BackColor = Color.Transparent;
            xrLabel127.BackColor = Color.Transparent;
            xrLabel129.BackColor = Color.Transparent;
            xrLabel131.BackColor = Color.Transparent;
            xrLabel133.BackColor = Color.Transparent;

            xrLabel115.BorderColor = Color.Transparent;
            xrLabel116.BorderColor = Color.Transparent;
            xrLabel118.BorderColor = Color.Transparent;

            xrLabel115.ForeColor = Color.Black;
            xrLabel116.ForeColor = Color.Black;
            xrLabel118.ForeColor = Color.Black;

            // Labels 129 and 131 follow the scheme's text colour instead of black.
            xrLabel131.ForeColor = Fgclr;
            xrLabel129.ForeColor = Fgclr;

            // The three cells are emptied and drawn with left, top and right borders only, so no
            // bottom edge is drawn under them.
            xrTableCell130.Text = xrTableCell132.Text = xrTableCell134.Text = String.Empty;

            xrTableCell130.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell132.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell134.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;

            xrTableCell130.ForeColor = xrTableCell132.ForeColor = xrTableCell134.ForeColor = Fgclr;

            xrTableCell130.BackColor = xrTableCell132.BackColor = xrTableCell134.BackColor = HdrBgColor1;

            xrTableCell130.BorderColor = xrTableCell132.BorderColor = xrTableCell134.BorderColor = BorderclClr;

            // This visibility step runs whatever the scheme: xrPageInfo2 is hidden, and picLogo
            // plus the six xrF_F controls are shown.
            xrPageInfo2.Visible = false;

            picLogo.Visible = xrF_F1.Visible = xrF_F2.Visible = xrF_F3.Visible = xrF_F4.Visible = xrF_F5.Visible
                = xrF_F6.Visible = true;

        }

        /// <summary>
        /// Handles the report's before-print event. Firms other than the two listed get no branding
        /// from this handler and keep whatever appearance the controls already have.
        /// </summary>
        private void OnBeforePrintReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == "12089" || CurrentUser.FirmNumber == "269111")
            {
                // The column value is converted to a string and trimmed, then stored in the
                // _status field. The comparison upper-cases it, so "fresh only " also selects the
                // default scheme.
                _status = Convert.ToString(GetCurrentColumnValue("ChangeinExposureType")).Trim();
                // The argument here is an exposure label rather than a firm, and it only decides
                // whether the alternate colour and logo block in SetHeaderBranding runs. "FRESH
                // ONLY" keeps the default purple scheme, and anything else is passed as "LORSAVAN"
                // to switch it.
                if (_status.ToUpper() == "FRESH ONLY") { SetHeaderBranding("FRESH ONLY"); }
                else { SetHeaderBranding("LORSAVAN"); }
            }
        }

        /// <summary>
        /// Handles a before-print event that formats xrTableCell141. It runs only when lcLicVal is
        /// "0" or myCondition is true, and otherwise the cell text is left as it is.
        /// </summary>
        private void _BeforePrintReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentUser.lcLicVal == "0" || CurrentUser.myCondition == true)
            {
                double temp1 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell141.Text) ? "0" + xrTableCell141.Text : xrTableCell141.Text);
                // This is the absolute value of the same parse, and it is printed only on the
                // non-negative branch.
                double temp2 = Math.Abs(Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell141.Text) ? "0" + xrTableCell141.Text : xrTableCell141.Text));

                // The printed figure has two decimals plus the " (Mr)" suffix, and a negative amount
                // keeps its sign, so -1234.5 prints as "-1234.50 (Mr)".
                if (temp1 < 0)
                    xrTableCell141.Text = string.Format("{0:0.00}", temp1) + " (Mr)";
                else
                    xrTableCell141.Text = string.Format("{0:0.00}", temp2) + " (Mr)";
            }
        }
    }
}
