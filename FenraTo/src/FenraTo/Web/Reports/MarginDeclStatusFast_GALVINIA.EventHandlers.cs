namespace FenraTo.Web.Reports
{
    #region Using Directives...

    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Drawing.Text;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    #endregion Using Directives

    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        #region Event Handlers

        /// <summary>
        /// Handles a BeforePrint event by upper-casing the xrLabel146 text.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void xrLabel_Trim_BeforePrint(object sender, CancelEventArgs e)
        {
            // Upper-casing first makes the replacements match any casing. Both the hyphen and the
            // space spellings end as "CO-BORROWER".
            this.xrLabel146.Text = this.xrLabel146.Text.ToUpper()
                .Replace("CO-APPLICANT", "CO-BORROWER")
                .Replace("CO APPLICANT", "CO-BORROWER");
        }

        /// <summary>
        /// Handles a BeforePrint event by applying the declaration for the loan purpose.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void templeEvnevelDeclaration_BeforePrint(object sender, CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("loan_purpose")).Trim().ToUpper();

            // Only "REF" counts as a refinance. A null or DBNull column becomes an empty string
            // through Convert.ToString, so it takes the other branch.
            if (this.currentColumnValue == "REF")
                TempleRefManual("REF");
            else
                TempleRefManual("REF OR BUY");
        }

        /// <summary>
        /// Handles a BeforePrint event by setting the firm logos.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void xrPictureBox27_BeforePrint(object sender, CancelEventArgs e)
        {
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("loan_purpose")).Trim().ToUpper();

            //Get Firm Logo 
            c5bb0eccd3b0df82a533de01cdb8e86df = ExtensionMethods.HelperMethods.ClientLogoUrl1(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            clientLogoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            ca16ecf1cc113a2d5107608faaae78518 = ExtensionMethods.HelperMethods.ClientLogoUrl3(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);

            // Only a column value of exactly "REF OR BUY" (after trim and upper-case) selects the
            // second logo. "REF", empty and every other value fall to the first logo.
            if (currentColumnValue == "REF OR BUY")
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = xrLogo.ImageUrl = c0b074c300b056780f0f3ad048994983e.ImageUrl = clientLogoUrl2;
                // The fourth picture gets the third logo in both branches.
                xrClientLogo3.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
            }
            else
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = xrLogo.ImageUrl = c0b074c300b056780f0f3ad048994983e.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                xrClientLogo3.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
            }
        }

        /// <summary>
        /// Handles a BeforePrint event by capitalising each word of the xrLabel147 text.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void xrLabel147_BeforePrint(object sender, CancelEventArgs e)
        {
            // Blank or whitespace-only text is cleared here instead of being passed on, because
            // UppercaseFirstEach calls ToLower and would throw on null.
            this.xrLabel147.Text = string.IsNullOrWhiteSpace(this.xrLabel147.Text) ? string.Empty : UppercaseFirstEach(this.xrLabel147.Text);
        }

        /// <summary>
        /// Lower-cases everything, then capitalises the first character and any character after a
        /// space. For example, "mARY o'neil-SMITH" becomes "Mary O'neil-smith". Tabs and hyphens do
        /// not start a new word. An empty string comes back empty.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            var array = s.ToLower().ToCharArray();
            for (int i = 0; i < array.Count(); i++)
            {
                // The i == 0 test is checked first, so index -1 is never read.
                array[i] = (i == 0 || (array[i - 1] == ' ')) ? Char.ToUpper(array[i]) : array[i];
            }
            return new string(array);
        }

        /// <summary>
        /// Handles the BeforePrint event of the xrLabel207 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void xrLabel207_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each handler re-reads loan_purpose instead of trusting the shared field, so the
            // order in which the handlers run does not matter.
            this.currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("loan_purpose")).Trim();
            if (this.currentColumnValue.ToUpper() == "REF")
                this.xrLabel207.Text = string.Format("ESTIMATED CASH BACK TO BORROWER AFTER PAYOFF $ ");
            else
                this.xrLabel207.Text = string.Format("ESTIMATED CASH TO BORROWER AT CLOSING $ ");
        }

        /// <summary>
        /// Handles a BeforePrint event by setting the xrLabel153 text.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void xrLabel4_BeforePrint(object sender, CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("loan_purpose")).Trim();
            if (this.currentColumnValue.ToUpper() == "REF")
                this.xrLabel153.Text = "REFINANCE";
            else
                this.xrLabel153.Text = "PURCHASE";
        }

        /// <summary>
        /// Handles a BeforePrint event by writing the sum of the amount cells.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void xrLabel32_BeforePrint(object sender, CancelEventArgs e)
        {
            // An empty cell becomes "0" and parses as 0, and whitespace-only text becomes "0" plus
            // spaces, which also parses as 0. Otherwise "$" is stripped and the rest is parsed
            // with the current culture, so "1,234.50" gives 1234.5. Any other non-numeric text
            // throws FormatException, and the total is not written.
            double dbl_vcq = Convert.ToDouble((this.c213a07108e8100f1a444eaf0eef908d0.Text.ToString().Trim() == string.Empty) ? "0" + this.c213a07108e8100f1a444eaf0eef908d0.Text.Replace("$", "") : this.c213a07108e8100f1a444eaf0eef908d0.Text.Replace("$", ""));
            double dbl_vcq1 = Convert.ToDouble((this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.ToString().Trim() == string.Empty) ? "0" + this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Replace("$", "") : this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Replace("$", ""));
            double dbl_vcq2 = Convert.ToDouble((this.cbc852c4d7d950f1364c70af44cc60b35.Text.ToString().Trim() == string.Empty) ? "0" + this.cbc852c4d7d950f1364c70af44cc60b35.Text.Replace("$", "") : this.cbc852c4d7d950f1364c70af44cc60b35.Text.Replace("$", ""));
            double dbl_vcq3 = Convert.ToDouble((this.c82faacfb8e4a84a1e65d583de6bd3b92.Text.ToString().Trim() == string.Empty) ? "0" + this.c82faacfb8e4a84a1e65d583de6bd3b92.Text.Replace("$", "") : this.c82faacfb8e4a84a1e65d583de6bd3b92.Text.Replace("$", ""));
            double dbl_vcq4 = Convert.ToDouble((this.c9a7937e8d01e7500d6cea0aaf038f940.Text.ToString().Trim() == string.Empty) ? "0" + this.c9a7937e8d01e7500d6cea0aaf038f940.Text.Replace("$", "") : this.c9a7937e8d01e7500d6cea0aaf038f940.Text.Replace("$", ""));
            double dbl_vcq5 = Convert.ToDouble((this.xrDrCrAmount.Text.ToString().Trim() == string.Empty) ? "0" + this.xrDrCrAmount.Text.Replace("$", "") : this.xrDrCrAmount.Text.Replace("$", ""));

            // All six values are summed before formatting. For example, 1200 + 34.5 prints as
            // "$1,234.50" under an en-US culture, rounded to two decimals.
            this.c013fa4be402703eb73bf3efd4493ec50.Text = string.Format("${0:n2}", (dbl_vcq + dbl_vcq1 + dbl_vcq2 + dbl_vcq3 + dbl_vcq4 + dbl_vcq5));
        }

        #endregion Event Handlers

        protected override void Dispose(bool disposing)
        {
            // Only the one held field is disposed here, and only on an explicit dispose. The base
            // class is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
