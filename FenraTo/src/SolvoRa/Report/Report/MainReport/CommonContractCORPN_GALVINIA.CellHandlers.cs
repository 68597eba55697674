/*
 * Holds the print-time event handlers of a DevExpress contract report. Each BeforePrint handler
 * rewrites the text of one cell or label just before it renders, or cancels its printing, using
 * the current data row (via GetCurrentColumnValue) and the IsTranslated report parameter. Several
 * handlers read the isInclusive column into the shared cellIsInclusive field. When that value
 * equals AGT, ignoring case, they switch the company name, contact text and logo images to a
 * second set; HideColumnsAndColor does the same from an ownerType argument and also recolours
 * header labels. Every non-empty handler discards any exception, keeping whatever was assigned
 * before the failure.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shows the row only for the two dynamic-section company ids when the current record asks
        /// for a page break; in every other case e.Cancel suppresses it.
        /// </summary>
        private void xrTableCell34_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableRow row = sender as XRTableRow;
                if (CompId == Reporting.POADynamicSection || CompId == Reporting.SaleDynamicSection)
                {
                    // A null column value converts to 0 and so cancels the row, just like any
                    // value other than 1.
                    if (Convert.ToDouble(GetCurrentColumnValue("isPageBreakNeeded")) == 1)
                    {
                        // When the third cell has no visible text, the first two cells are
                        // blanked, so the row prints with no label content.
                        if (string.IsNullOrWhiteSpace(row.Cells[2].Text))
                        {
                            row.Cells[0].Text = "";
                            row.Cells[1].Text = "";
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = true;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets header texts, logos and a colour palette, choosing between two branding sets. The
        /// default colours are declared first and replaced only when ownerType is exactly "AGT".
        /// That comparison is case-sensitive, unlike the handlers below, which upper-case
        /// isInclusive first.
        /// </summary>
        private void HideColumnsAndColor(string ownerType)
        {
            try
            {
                #region Temporary Color Declarations
                Color topLeftColorTable = Color.FromArgb(51, 28, 107);
                Color topRahtColorTable = Color.FromArgb(73, 45, 143);
                Color bottomLeftColorTable = Color.FromArgb(51, 28, 107);
                Color fontColor = ColorTranslator.FromHtml("#ffffff");
                #endregion
                // Refreshes the shared cellIsInclusive field from the current row as a side
                // effect; this method itself branches on ownerType, not on this value.
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();
                // The three logo URLs are looked up per CompId and kept in fields. By default
                // boxes 5 and 1 show the second URL and box 9 shows the third; the AGT branch
                // switches boxes 5 and 1 to the first URL.
                CBLogoURL = ExtensionMethods.HelperMethods.ClientLogoUrl1(CompId);
                CBLogoURL1 = ExtensionMethods.HelperMethods.ClientLogoUrl2(CompId);
                CBLogoURL2 = ExtensionMethods.HelperMethods.ClientLogoUrl3(CompId);
                xrPictureBox5.ImageUrl = CBLogoURL1;
                xrPictureBox5.Sizing = ImageSizeMode.StretchImage;
                xrPictureBox9.ImageUrl = CBLogoURL2;
                xrPictureBox9.Sizing = ImageSizeMode.StretchImage;
                xrPictureBox1.ImageUrl = CBLogoURL1;
                xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
                xrLabel38.Text = "NORTHBRIDGE ADVISORY GROUP";
                xrLabel40.Text = "office@northbridge-advisory.example";
                // xrLabel38_BeforePrint and xrLabel40_BeforePrint below also write these two
                // labels' text from the isInclusive column, so the text set here can be replaced
                // at print time.
                if (ownerType == "AGT")
                {
                    xrLabel38.Text = "CABINET D’AUDIT";
                    xrLabel40.Text = "info@partner-firm.example";
                    topLeftColorTable = Color.FromArgb(100, 84, 212);
                    topRahtColorTable = Color.FromArgb(79, 68, 208);
                    bottomLeftColorTable = Color.FromArgb(98, 86, 234);
                    fontColor = ColorTranslator.FromHtml("#ffffff");

                    xrPictureBox5.ImageUrl = CBLogoURL;
                    xrPictureBox5.Sizing = ImageSizeMode.StretchImage;
                    xrPictureBox9.ImageUrl = CBLogoURL2;
                    xrPictureBox9.Sizing = ImageSizeMode.StretchImage;
                    xrPictureBox1.ImageUrl = CBLogoURL;
                    xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
                }

                // The same fixed list of labels receives the background, font and border colours
                // in the three blocks below. A label added to one block and not the others ends up
                // only partly styled.
                lblSignatoryCBName.BackColor = topLeftColorTable; //lblSignatoryCBName
                lblSignatoryCBName1.BackColor = topLeftColorTable; //lblSignatoryCBName1
                xrLabelHeader1.BackColor = topLeftColorTable; //xrLabelHeader1
                xrLabelHeader2.BackColor = topLeftColorTable; //xrLabelHeader2
                xrLabel11.BackColor = topLeftColorTable; //xrLabel11
                xrLabel15.BackColor = topLeftColorTable; //xrLabel15
                xrLabel12.BackColor = topLeftColorTable; //xrLabel12
                xrLabel16.BackColor = topLeftColorTable; //xrLabel16
                xrLabel19.BackColor = topLeftColorTable; //xrLabel19
                xrLabel20.BackColor = topLeftColorTable; //xrLabel20
                xrLabel21.BackColor = topLeftColorTable; //xrLabel21
                xrLabel22.BackColor = topLeftColorTable; //xrLabel22
                xrLabel29.BackColor = topLeftColorTable; //xrLabel29
                xrLabel33.BackColor = topLeftColorTable; //xrLabel33
                xrLabel34.BackColor = topLeftColorTable; //xrLabel34
                xrLabel35.BackColor = topLeftColorTable; //xrLabel35
                xrLabel37.BackColor = topLeftColorTable; //xrLabel37
                // xrLabel30 is the only label that takes the second background colour; its font
                // and border colours match the rest.
                xrLabel30.BackColor = topRahtColorTable; //xrLabel30
                lblSignatoryCBName.ForeColor = fontColor;
                lblSignatoryCBName1.ForeColor = fontColor;
                xrLabelHeader1.ForeColor = fontColor;
                xrLabelHeader2.ForeColor = fontColor;
                xrLabel11.ForeColor = fontColor;
                xrLabel15.ForeColor = fontColor;
                xrLabel12.ForeColor = fontColor;
                xrLabel16.ForeColor = fontColor;
                xrLabel19.ForeColor = fontColor;
                xrLabel20.ForeColor = fontColor;
                xrLabel21.ForeColor = fontColor;
                xrLabel22.ForeColor = fontColor;
                xrLabel29.ForeColor = fontColor;
                xrLabel33.ForeColor = fontColor;
                xrLabel34.ForeColor = fontColor;
                xrLabel30.ForeColor = fontColor;
                xrLabel35.ForeColor = fontColor;
                xrLabel37.ForeColor = fontColor;

                lblSignatoryCBName.BorderColor = bottomLeftColorTable; //lblSignatoryCBName
                lblSignatoryCBName1.BorderColor = bottomLeftColorTable; //lblSignatoryCBName1
                xrLabelHeader1.BorderColor = bottomLeftColorTable; //xrLabelHeader1
                xrLabelHeader2.BorderColor = bottomLeftColorTable; //xrLabelHeader2
                xrLabel11.BorderColor = bottomLeftColorTable; //xrLabel11
                xrLabel15.BorderColor = bottomLeftColorTable; //xrLabel15
                xrLabel12.BorderColor = bottomLeftColorTable; //xrLabel12
                xrLabel16.BorderColor = bottomLeftColorTable; //xrLabel16
                xrLabel19.BorderColor = bottomLeftColorTable; //xrLabel19
                xrLabel20.BorderColor = bottomLeftColorTable; //xrLabel20
                xrLabel21.BorderColor = bottomLeftColorTable; //xrLabel21
                xrLabel22.BorderColor = bottomLeftColorTable; //xrLabel22
                xrLabel29.BorderColor = bottomLeftColorTable; //xrLabel29
                xrLabel33.BorderColor = bottomLeftColorTable; //xrLabel33
                xrLabel34.BorderColor = bottomLeftColorTable; //xrLabel34
                xrLabel30.BorderColor = bottomLeftColorTable; //xrLabel30
                xrLabel35.BorderColor = bottomLeftColorTable; //xrLabel35
                xrLabel37.BorderColor = bottomLeftColorTable; //xrLabel37
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Picks the logos for picture boxes 1, 2 and 9 from the current row's isInclusive value,
        /// reloading the three URLs for CompId each time.
        /// </summary>
        private void xrTableCell1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();
                CBLogoURL = ExtensionMethods.HelperMethods.ClientLogoUrl1(CompId);
                CBLogoURL1 = ExtensionMethods.HelperMethods.ClientLogoUrl2(CompId);
                CBLogoURL2 = ExtensionMethods.HelperMethods.ClientLogoUrl3(CompId);
                // The AGT branch puts the second logo URL in boxes 1 and 2 and the third in box 9.
                // Otherwise boxes 1 and 2 get the first URL and box 9 keeps whatever it already
                // had.
                if (cellIsInclusive.ToUpper() == "AGT")
                {
                    xrPictureBox1.ImageUrl = CBLogoURL1;
                    xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
                    xrPictureBox9.ImageUrl = CBLogoURL2;
                    xrPictureBox9.Sizing = ImageSizeMode.StretchImage;
                    xrPictureBox2.ImageUrl = CBLogoURL1;
                    xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
                }
                else
                {
                    xrPictureBox1.ImageUrl = CBLogoURL;
                    xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
                    xrPictureBox2.ImageUrl = CBLogoURL;
                    xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stores the page index the report passes for the element being printed, as text, in the
        /// shared currentPageIndex field.
        /// </summary>
        private void CommonContractCORPN_GALVINIA_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                currentPageIndex = Convert.ToString(e.PageIndex);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Title-cases the cell text, with empty or whitespace text becoming an empty string, and
        /// then applies fixed phrase replacements to that title-cased result.
        /// </summary>
        private void xrTableCell24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrTableCell24.Text = !string.IsNullOrWhiteSpace(xrTableCell24.Text) ? UppercaseFirstEach(xrTableCell24.Text) : "";
                xrTableCell24.Text = xrTableCell24.Text.Replace("POR ", "Por ").Replace("Opérations sur titres", "Opérations sur Titres").Replace("Operations sur titres", "Operations sur Titres").Replace("OPERATIONS SUR TITRES", "Operations sur Titres");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Title-cases the cell text through UppercaseFirstEach; text that is null, empty or only
        /// whitespace is written back as an empty string instead.
        /// </summary>
        private void xrTableCell47_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableCell cell = xrTableCell47;
                string str;
                if (string.IsNullOrWhiteSpace(xrTableCell47.Text))
                    str = "";
                else
                    str = UppercaseFirstEach(xrTableCell47.Text);
                cell.Text = str;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the same company name into both xrLabel38 and xrLabel4 from the row's isInclusive
        /// value. A null or DBNull value converts to an empty string, which is not AGT, so the
        /// default name is used.
        /// </summary>
        private void xrLabel38_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();
                string str;
                if (cellIsInclusive.ToUpper() == "AGT")
                {
                    XRLabel xrLabel = xrLabel38;
                    XRLabel xrLabel2 = this.xrLabel4;
                    string str2 = str = "CABINET D’AUDIT";
                    xrLabel2.Text = str;
                    string str3 = str;
                    xrLabel.Text = str3;
                }
                else
                {
                    XRLabel xrLabel3 = xrLabel38;
                    XRLabel xrLabel4 = this.xrLabel4;
                    string str2 = str = "NORTHBRIDGE ADVISORY GROUP";
                    xrLabel4.Text = str;
                    string str4 = str;
                    xrLabel3.Text = str4;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the same contact text into both xrLabel40 and xrLabel2, chosen by isInclusive the
        /// same way xrLabel38_BeforePrint chooses the name.
        /// </summary>
        private void xrLabel40_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();
                string str;
                if (cellIsInclusive.ToUpper() == "AGT")
                {
                    XRLabel xrLabel = xrLabel40;
                    XRLabel xrLabel2 = this.xrLabel2;
                    string str2 = str = "info@partner-firm.example";
                    xrLabel2.Text = str;
                    string str3 = str;
                    xrLabel.Text = str3;
                }
                else
                {
                    XRLabel xrLabel3 = xrLabel40;
                    XRLabel xrLabel4 = this.xrLabel2;
                    string str2 = str = "office@northbridge-advisory.example";
                    xrLabel4.Text = str;
                    string str4 = str;
                    xrLabel3.Text = str4;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lower-cases the whole string and then upper-cases each character at index 0 or right
        /// after a space. For example, "cash ACCOUNT" becomes "Cash Account". Only spaces start a
        /// word, so "saint-denis" becomes "Saint-denis". A null argument throws.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char[] array = s.ToLower().ToCharArray();
            for (int i = 0; i < array.Count(); i++)
            {
                // The check reads array[i - 1] after it may itself have been upper-cased, which
                // has no effect because a space stays a space.
                array[i] = (i == 0 || array[i - 1] == ' ') ? char.ToUpper(array[i]) : array[i];
            }
            return new string(array);
        }

        /// <summary>
        /// Upper-cases the bound text and prefixes a fixed label; for example, "ab12" prints as
        /// "Registration number: AB12".
        /// </summary>
        private void xrTableCell87_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrTableCell87.Text = "Registration number: " + xrTableCell87.Text.ToUpper();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Removes every occurrence of a fixed placeholder phrase from the cell, leaving the rest
        /// of the text, spacing included, unchanged.
        /// </summary>
        private void xrTableCell86_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrTableCell86.Text = xrTableCell86.Text.Replace("Oracle Business Name", "");
            }
            catch (Exception ex)
            {
            }
        }

        private void xrTableCell114_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrTableCell114.Text = xrTableCell114.Text;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Upper-cases the label's text; null text throws, and that exception is discarded, leaving
        /// the label unchanged.
        /// </summary>
        private void xrLabel47_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrLabel47.Text = xrLabel47.Text.ToUpper();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs only when the IsTranslated parameter converts to 1. It then fills the neighbouring
        /// xrTableCell160, not this cell, with EXP_DIVID followed by a space and the EXP_DIV_ENG
        /// number.
        /// </summary>
        private void xrTableCell161_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt64(Parameters["IsTranslated"].Value) == 1)
                {
                    double EnglishDivDetail = Convert.ToDouble(GetCurrentColumnValue("EXP_DIV_ENG").ToString());
                    // A zero amount is dropped, so EXP_DIVID "12" with EXP_DIV_ENG 0 gives "12 ",
                    // while 3.5 gives "12 3.5". The number's text follows the current culture's
                    // double formatting.
                    string EnglishDiv = EnglishDivDetail.ToString().Trim() == "0" ? "" : EnglishDivDetail.ToString().Trim();
                    xrTableCell160.Text = GetCurrentColumnValue("EXP_DIVID").ToString() + " " + EnglishDiv;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// When IsTranslated is 1, fills the neighbouring xrTableCell162 with "CMMA " plus the
        /// row's CMMA value; a null CMMA value throws and leaves that cell as it was.
        /// </summary>
        private void xrTableCell163_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt64(Parameters["IsTranslated"].Value) == 1)
                {
                    xrTableCell162.Text = "CMMA " + Convert.ToString(GetCurrentColumnValue("CMMA").ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// When IsTranslated is 1, replaces the neighbouring xrTableCell42 with the row's
        /// ACCRUES_DESC_ENG text.
        /// </summary>
        private void xrTableCell43_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt64(Parameters["IsTranslated"].Value) == 1)
                {
                    xrTableCell42.Text = GetCurrentColumnValue("ACCRUES_DESC_ENG").ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void xrTableCell122_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes CBName into the cell whatever the flag is; reading isInclusive here only
        /// refreshes the shared cellIsInclusive field.
        /// </summary>
        private void xrTableCell12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();

                if (cellIsInclusive.ToUpper() == "AGT")
                    xrTableCell12.Text = $"{CBName}";
                else
                    xrTableCell12.Text = $"{CBName}";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The website text is the same in both cases. The contact cell and the company-name cell
        /// switch together on isInclusive, so they always show a matching pair.
        /// </summary>
        private void xrTableCell90_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cellIsInclusive = Convert.ToString(GetCurrentColumnValue("isInclusive")).Trim();
                xrTableCell90.Text = "www.northbridge-advisory.example";

                if (cellIsInclusive.ToUpper() == "AGT")
                {
                    xrTableCell89.Text = "info@partner-firm.example";
                    xrTableCellCompanyName.Text = "CABINET D’AUDIT";
                }
                else
                {
                    xrTableCell89.Text = "office@northbridge-advisory.example";
                    xrTableCellCompanyName.Text = "NORTHBRIDGE ADVISORY GROUP";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not from a finalizer, and
        /// then lets the base report release its own resources.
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
