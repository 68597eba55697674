/*
 * Applies firm-specific branding and fills runtime text for a client ledger statement report built
 * on DevExpress XtraReports. SetFirmDetails picks a palette and logo URLs, with one firm code
 * overriding the defaults, and then writes those colours onto the header and total labels after
 * clearing their assigned styles. BeforePrint handlers fill text as the report renders: the
 * date-range heading, the compliance officer label, a title-cased party name, and a confirmation
 * paragraph for each detail row. DataSourceDemanded clears cached strings, totals and objects and
 * releases the ledger dataset. Dispose releases the designer components.
 */
using System.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using ExtensionMethods;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Web;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger_Galvinia : SolvoRa.Report.ReportBase
    {
    
        /// <summary>
        /// The logo URLs are looked up by clsSV.FirmNumber, not by firmNo. So firmNo only decides
        /// the palette, the website text and which URL the two body logos show.
        /// </summary>
        private void SetFirmDetails(string firmNo)
        {
            // Default palette. FirmColor1 fills the column-heading labels, FirmColor2 fills the
            // amount labels, FirmColor3 draws every border, and FontColor is the text colour on
            // all of them.
            Color FirmColor1 = Color.FromArgb(51, 28, 107);
            Color FirmColor2 = Color.FromArgb(75, 45, 143);
            Color FirmColor3 = Color.FromArgb(87, 57, 152);
            Color FontColor = Color.White;

           
            // All three logo URLs are stored in fields. clientlogo is only placed on the report
            // inside the firm branch below.
            this.clientlogo = HelperMethods.ClientLogoUrl1(clsSV.FirmNumber);

            this.lcDefaultLogoPath = HelperMethods.ClientLogoUrl2(clsSV.FirmNumber);
            this.lcfwLogo = HelperMethods.ClientLogoUrl3(clsSV.FirmNumber);


            // By default both body logos use the second logo URL, while xrPictureBox3 uses the
            // third. Only the VALTATRA branch switches the body logos to the first URL.
            xrPicClientLogoBody.ImageUrl = lcDefaultLogoPath;
            // StretchImage scales the picture to fill the control's bounds, so a logo with a
            // different aspect ratio is distorted rather than letterboxed.
            xrPicClientLogoBody.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.ImageUrl = lcDefaultLogoPath;
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            xrPictureBox3.ImageUrl = lcfwLogo;
            // Default website text, which the firm branch replaces.
            ctxtCompanyWebSite.Text = "www.vendor-portal.example";
            // The financial year from clsSV is added directly after the fixed heading text.
            this.xrLabel34.Text = "Statement of Client Ledger from [Financial Year ." + clsSV.FinancialYear;

            // This runs before the firm check, so the date label gets the default FirmColor1. The
            // VALTATRA branch sets it again with its own colour.
            this.ctxtDate.ForeColor = FirmColor1;

            // The "VALTATRA" firm replaces the default palette, logos and website text. The colours
            // must be chosen before the color region below, because that region reads FirmColor1
            // to FirmColor3 and FontColor. The comparison is case-insensitive through ToUpper.
            if (firmNo.ToUpper() == "VALTATRA")
            {
                // These assignments replace the default shades before the colour region reads
                // them. A firm without a match keeps the defaults declared at the top.
                FirmColor1 = Color.FromArgb(79, 71, 186);
                FirmColor1 = Color.FromArgb(100, 84, 212);
                FirmColor2 = Color.FromArgb(79, 68, 208);
                FirmColor3 = Color.FromArgb(98, 86, 234);
                FontColor = Color.White;

                // Only in this branch do the body logos and xrPictureBox1 take the first logo URL
                // instead of the second.
                xrPicClientLogoBody.ImageUrl = clientlogo;
                xrPicClientLogoBody.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPictureBox1.ImageUrl = clientlogo;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPictureBox3.ImageUrl = lcfwLogo;
                ctxtCompanyWebSite.Text = "www.broker-portal.example";
                // Repeated here because the earlier date colour assignment used the default
                // FirmColor1, before this branch changed it.
                ctxtDate.ForeColor = FirmColor1;
            }

            #region color

            // Each label's assigned style is cleared, so the label renders with the BackColor,
            // ForeColor and BorderColor set on it below rather than with the values of a named
            // style. The same 25 labels appear in all four blocks of this region.
            lblMode.Styles.Style = null;
            lblDate.Styles.Style = null;
            xrLabel2.Styles.Style = null;
            xrLabel1.Styles.Style = null;
            lblDescription.Styles.Style = null;
            lblEntryWiseFigure.Styles.Style = null;
            lblCumulativefigure.Styles.Style = null;
            xrLabel67.Styles.Style = null;
            xrLabel64.Styles.Style = null;
            xrLabel62.Styles.Style = null;
            xrLabel60.Styles.Style = null;
            xrLabel61.Styles.Style = null;
            xrLabel65.Styles.Style = null;
            xrLabel68.Styles.Style = null;
            lblExchange.Styles.Style = null;
            lblSegment.Styles.Style = null;
            lblActivation.Styles.Style = null;
            lblDrAmount.Styles.Style = null;
            lblCrAmount.Styles.Style = null;
            lblNetDrBalance.Styles.Style = null;
            lblNetCrAmount.Styles.Style = null;
            xrLabel63.Styles.Style = null;
            xrLabel70.Styles.Style = null;
            xrLabel66.Styles.Style = null;
            xrLabel69.Styles.Style = null;


            // The first 17 labels, the descriptive column headings, take FirmColor1. The remaining
            // eight, from lblDrAmount onward, are the debit/credit and balance labels and take
            // FirmColor2.
            lblMode.BackColor = FirmColor1;
            lblDate.BackColor = FirmColor1;
            xrLabel2.BackColor = FirmColor1;
            xrLabel1.BackColor = FirmColor1;
            lblDescription.BackColor = FirmColor1;
            lblEntryWiseFigure.BackColor = FirmColor1;
            lblCumulativefigure.BackColor = FirmColor1;
            xrLabel67.BackColor = FirmColor1;
            xrLabel64.BackColor = FirmColor1;
            xrLabel62.BackColor = FirmColor1;
            xrLabel60.BackColor = FirmColor1;
            xrLabel61.BackColor = FirmColor1;
            xrLabel65.BackColor = FirmColor1;
            xrLabel68.BackColor = FirmColor1;
            lblExchange.BackColor = FirmColor1;
            lblSegment.BackColor = FirmColor1;
            lblActivation.BackColor = FirmColor1;
            lblDrAmount.BackColor = FirmColor2;
            lblCrAmount.BackColor = FirmColor2;
            lblNetDrBalance.BackColor = FirmColor2;
            lblNetCrAmount.BackColor = FirmColor2;
            xrLabel63.BackColor = FirmColor2;
            xrLabel70.BackColor = FirmColor2;
            xrLabel66.BackColor = FirmColor2;
            xrLabel69.BackColor = FirmColor2;


            // All 25 labels share one text colour, so a firm palette only needs to change
            // FontColor to recolour every heading.
            lblMode.ForeColor = FontColor;
            lblDate.ForeColor = FontColor;
            xrLabel1.ForeColor = FontColor;
            xrLabel2.ForeColor = FontColor;
            lblDescription.ForeColor = FontColor;
            lblEntryWiseFigure.ForeColor = FontColor;
            lblCumulativefigure.ForeColor = FontColor;
            xrLabel67.ForeColor = FontColor;
            xrLabel64.ForeColor = FontColor;
            xrLabel62.ForeColor = FontColor;
            xrLabel60.ForeColor = FontColor;
            xrLabel61.ForeColor = FontColor;
            xrLabel65.ForeColor = FontColor;
            xrLabel68.ForeColor = FontColor;
            lblExchange.ForeColor = FontColor;
            lblSegment.ForeColor = FontColor;
            lblActivation.ForeColor = FontColor;
            lblDrAmount.ForeColor = FontColor;
            lblCrAmount.ForeColor = FontColor;
            lblNetDrBalance.ForeColor = FontColor;
            lblNetCrAmount.ForeColor = FontColor;
            xrLabel63.ForeColor = FontColor;
            xrLabel70.ForeColor = FontColor;
            xrLabel66.ForeColor = FontColor;
            xrLabel69.ForeColor = FontColor;


            // All 25 borders use FirmColor3, whatever their fill colour.
            lblMode.BorderColor = FirmColor3;
            lblDate.BorderColor = FirmColor3;
            xrLabel1.BorderColor = FirmColor3;
            xrLabel2.BorderColor = FirmColor3;
            lblDescription.BorderColor = FirmColor3;
            lblEntryWiseFigure.BorderColor = FirmColor3;
            lblCumulativefigure.BorderColor = FirmColor3;
            xrLabel67.BorderColor = FirmColor3;
            xrLabel64.BorderColor = FirmColor3;
            xrLabel62.BorderColor = FirmColor3;
            xrLabel60.BorderColor = FirmColor3;
            xrLabel61.BorderColor = FirmColor3;
            xrLabel65.BorderColor = FirmColor3;
            xrLabel68.BorderColor = FirmColor3;
            lblExchange.BorderColor = FirmColor3;
            lblSegment.BorderColor = FirmColor3;
            lblActivation.BorderColor = FirmColor3;
            lblDrAmount.BorderColor = FirmColor3;
            lblCrAmount.BorderColor = FirmColor3;
            lblNetDrBalance.BorderColor = FirmColor3;
            lblNetCrAmount.BorderColor = FirmColor3;
            xrLabel63.BorderColor = FirmColor3;
            xrLabel70.BorderColor = FirmColor3;
            xrLabel66.BorderColor = FirmColor3;
            xrLabel69.BorderColor = FirmColor3;

            #endregion
        }
        /// <summary>
        /// Both report parameters go through Convert.ToDateTime. A null parameter value becomes
        /// DateTime.MinValue, and an unparsable string throws FormatException. Replace removes
        /// every "AM" substring from the formatted text, while a "PM" marker stays.
        /// </summary>
        private void TopPart_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrTxtFromDate.Text = "For [Report Date : " + Convert.ToDateTime(p_DtFinFromDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty) + " To " + Convert.ToDateTime(p_DtFinToDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty);
        }
        /// <summary>
        /// The prefix is placed in front of whatever text the label holds when this handler runs.
        /// </summary>
        private void xrPictureBox3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctxtCompliancePerson.Text = "Compliance Officer : " + ctxtCompliancePerson.Text;
        }
        /// <summary>
        /// Lowercases the whole string, then uppercases the first character and every character
        /// that follows a space. For example, "nORTH west-zone" becomes "North West-zone", because
        /// a hyphen does not start a new word. Only the space character counts as a separator; tabs
        /// and newlines do not. A null argument throws, so callers check for blank input first.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char[] chars = s.ToLower().ToCharArray();
            for (int i = 0; i < chars.Count(); i++)
            {
                // The i == 0 test is evaluated first, so chars[i - 1] is never read at index -1.
                chars[i] = i == 0 || chars[i - 1] == ' ' ? char.ToUpper(chars[i]) : chars[i];
            }
            return new string(chars);
        }
        private void lblPartyName_BeforePrint(object sender, CancelEventArgs e)
        {
            // A null or whitespace-only value is normalised to an empty string. Any other value is
            // title-cased. The handler is wired to lblPartyName's event but rewrites xrLabel183.
            this.xrLabel183.Text = string.IsNullOrWhiteSpace(xrLabel183.Text) ? "" : UppercaseFirstEach(xrLabel183.Text);
        }

        /// <summary>
        /// Runs once for each detail row. Convert.ToString returns an empty string for both null
        /// and DBNull, so Trim never sees a null. strExch is a field, so it keeps the last row's
        /// value after the band finishes.
        /// </summary>
        private void DetailBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            strExch = Convert.ToString(GetCurrentColumnValue("Exch")).Trim();
            // {0} and {1} take the from and to dates, formatted and stripped of "AM" the same way
            // as the heading in TopPart_BeforePrint.
            if (strExch.ToUpper() == "VALTATRA")
                ctxtQwery.Text = string.Format("For the period {0} to {1} \nWe have perused the monthly ledger statements issued by your company and found the monthly ledger balances for the above mentioned period to be correct. \nIn our opinion and to best of our knowledge, the particulars of transaction and monthly ledger balances as per the confirmation of monthly ledger received from you are correct based on accounting details recorded by the company.</b>", Convert.ToDateTime(p_DtFinFromDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty), Convert.ToDateTime(p_DtFinToDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty));
            else
                ctxtQwery.Text = string.Format("For the period {0} to {1} \nWe have perused the monthly ledger statements issued by your company and found the monthly ledger balances for the above mentioned period to be correct. \nIn our opinion and to best of our knowledge, the particulars of transaction and monthly ledger balances as per the confirmation of monthly ledger received from you are correct based on accounting details recorded by the company.</b>", Convert.ToDateTime(p_DtFinFromDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty), Convert.ToDateTime(p_DtFinToDate.Value).ToString(AAAA.DateTimeFormat.FxShortDate_tt).Replace("AM", string.Empty));
        }
        /// <summary>
        /// Resets every cached string to null and every running total to zero before the report
        /// asks for data. A fresh run therefore starts without values left over from a previous
        /// one.
        /// </summary>
        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            lcClientCode =
            lcComplianceOfficer =
           lcComplianceEmailId =
           lcComplianceContact =
           lcCompanayPANNo =
           lcHeader1 =
           lcHeader2 =
           lcHeader3 =
           lcLastLine1 =
           lcLastLine2 =
           lcLastLine3 =
           lcLastLine4 =
           lcLastLine5 =
           lcAAAA = null;

            lnDrAmount = lnCrAmount = lnNetDrBal = lnNetCrBal = lnCrBalance = lnDrBalance = 0.0;

            this.objLedger = null;
            this.objClient = null;
            this.objFirm = null;
            this.objSummary = null;

            // The null check covers runs where no dataset has been loaded yet. Setting the field
            // to null after Dispose means a later run sees null instead of the disposed set.
            if (dsFinLedger != null)
            {
                dsFinLedger.Clear();
                dsFinLedger.Dispose();
                dsFinLedger = null;
            }
        }
        /// <summary>
        /// This follows the designer pattern: components are disposed only when disposing is true,
        /// meaning the call came through Dispose() rather than a finaliser. Then the base report
        /// releases its own resources.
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
