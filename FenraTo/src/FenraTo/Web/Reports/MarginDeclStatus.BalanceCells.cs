/*
 * Formats the balance cells of the margin declaration status report at print time as grouped
 * amounts with a Dr or Cr suffix, and masks a mobile number and an email address before they
 * print. The first group of BeforePrint handlers reads numeric totals held in fields of the
 * partial class, so whatever those fields hold when a cell prints is what appears, and a zero
 * total prints as a blank cell. The second group ignores fields and parses the text already bound
 * into its own cell. Each of these handlers strips any Dr or Cr, makes Cr values negative and
 * writes the text back with grouping. A page-numbering handler records a page index in shared
 * state for the rest of the class.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Linq;



namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Zero prints as an empty cell rather than 0.00. Otherwise {0:n} formats with group
        /// separators and two decimals in the current culture, and the sign picks the suffix:
        /// 1234.5 gives 1,234.50Dr, while -1234.5 keeps its minus sign from the format and gives
        /// -1,234.50Cr.
        /// </summary>
        private void xrTableCell_xeads_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (c205fd12aca9020bbfa07e57bea1f40c2 == 0)
            {
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Text = "";
            }
            else
            {
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Text = c205fd12aca9020bbfa07e57bea1f40c2 > 0 ? String.Format("{0:n}", c205fd12aca9020bbfa07e57bea1f40c2) + "Dr" : String.Format("{0:n}", c205fd12aca9020bbfa07e57bea1f40c2) + "Cr";
            }
        }

        /// <summary>
        /// Same zero-blank and Dr/Cr rule as the handler above, applied to another balance field
        /// and its cell.
        /// </summary>
        private void xrTableCell5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cd58ecf642fbc55454455098871c99ec3 == 0)
            {
                c2494718b98fa97955ad776a2e84b2efb.Text = "";
            }
            else
            {
                c2494718b98fa97955ad776a2e84b2efb.Text = cd58ecf642fbc55454455098871c99ec3 > 0 ? String.Format("{0:n}", cd58ecf642fbc55454455098871c99ec3) + "Dr" : String.Format("{0:n}", cd58ecf642fbc55454455098871c99ec3) + "Cr";
            }
        }

        /// <summary>
        /// Same zero-blank and Dr/Cr rule, for a further balance field and cell.
        /// </summary>
        private void xrTableCell45_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c73efec2cb04d1963db4b1434d610ebcb == 0)
            {
                c23da66acbec437e2b9b641ba9eb3c0e5.Text = "";
            }
            else
            {
                c23da66acbec437e2b9b641ba9eb3c0e5.Text = c73efec2cb04d1963db4b1434d610ebcb > 0 ? String.Format("{0:n}", c73efec2cb04d1963db4b1434d610ebcb) + "Dr" : String.Format("{0:n}", c73efec2cb04d1963db4b1434d610ebcb) + "Cr";
            }
        }

        /// <summary>
        /// Uses an if/else in place of a conditional expression, but produces the same text as the
        /// handlers above for every value.
        /// </summary>
        private void xrTableCell40_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c72aa8683855b811f518c5ae05482bf5f == 0)
            {
                cd2b00c3816dca2fb8c269ba6f7893e08.Text = "";
            }
            else
            {
                if (c72aa8683855b811f518c5ae05482bf5f > 0)
                {
                    this.cd2b00c3816dca2fb8c269ba6f7893e08.Text = String.Format("{0:n}", this.c72aa8683855b811f518c5ae05482bf5f) + "Dr";
                }
                else
                {
                    this.cd2b00c3816dca2fb8c269ba6f7893e08.Text = String.Format("{0:n}", this.c72aa8683855b811f518c5ae05482bf5f) + "Cr";
                }
            }
        }

        /// <summary>
        /// Applies the zero-blank and Dr/Cr rule to feeTotal, so the cell reflects feeTotal at the
        /// moment it prints.
        /// </summary>
        private void xrTableCell_totdependantclassamt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (feeTotal == 0)
            {
                c6d496b9c0a5c9e354e35f64f0a5dedce.Text = "";
            }
            else
            {
                c6d496b9c0a5c9e354e35f64f0a5dedce.Text = feeTotal > 0 ? String.Format("{0:n}", feeTotal) + "Dr" : String.Format("{0:n}", feeTotal) + "Cr";
            }
        }

        /// <summary>
        /// Same rule applied to grandTotal.
        /// </summary>
        private void xrTableCell_adsdependantclass_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (grandTotal == 0)
            {
                c7bc341db2eb3f9441d861b704562cc22.Text = "";
            }
            else
            {
                c7bc341db2eb3f9441d861b704562cc22.Text = grandTotal > 0 ? String.Format("{0:n}", grandTotal) + "Dr" : String.Format("{0:n}", grandTotal) + "Cr";
            }
        }

        /// <summary>
        /// Same rule applied to netBalanceTotal, written as an if/else.
        /// </summary>
        private void xrTableCell_orddependantclas_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (netBalanceTotal == 0)
            {
                cadc995edbe5b57fbb34b40cc6e25af75.Text = "";
            }
            else
            {
                if (netBalanceTotal > 0)
                {
                    this.cadc995edbe5b57fbb34b40cc6e25af75.Text = String.Format("{0:n}", this.netBalanceTotal) + "Dr";
                }
                else
                {
                    this.cadc995edbe5b57fbb34b40cc6e25af75.Text = String.Format("{0:n}", this.netBalanceTotal) + "Cr";
                }
            }
        }

        /// <summary>
        /// Same zero-blank and Dr/Cr rule for another balance field and cell.
        /// </summary>
        private void xrTableCell_extordakeydependant_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cb9197747fe05be8d4294870a7a5228cc == 0)
            {
                c9bd877b81f84710345834414d09b6c09.Text = "";
            }
            else
            {
                c9bd877b81f84710345834414d09b6c09.Text = cb9197747fe05be8d4294870a7a5228cc > 0 ? String.Format("{0:n}", cb9197747fe05be8d4294870a7a5228cc) + "Dr" : String.Format("{0:n}", cb9197747fe05be8d4294870a7a5228cc) + "Cr";
            }
        }

        /// <summary>
        /// Same zero-blank and Dr/Cr rule for another balance field and cell.
        /// </summary>
        private void xrTableCell_classbal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (caeef95d112b7d7478c729b31e3e7246a == 0)
            {
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Text = "";
            }
            else
            {
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Text = caeef95d112b7d7478c729b31e3e7246a > 0 ? String.Format("{0:n}", caeef95d112b7d7478c729b31e3e7246a) + "Dr" : String.Format("{0:n}", caeef95d112b7d7478c729b31e3e7246a) + "Cr";
            }
        }

        /// <summary>
        /// Reformats the text already bound into the cell, not a field value, so it depends on the
        /// cell's binding having run first.
        /// </summary>
        private void xrTableCell10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            String amtstr = "";

            amtstr = (c213a07108e8100f1a444eaf0eef908d0.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            // The Cr test looks at the original text, so a bound value of 500.00Cr becomes -500.00
            // here.
            amtstr = (c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;

            amt = System.Convert.ToDouble(amtstr);
            // Any text without Cr, including empty text, takes the Dr suffix.
            string str = (c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            // A zero amount leaves the cell as bound, so an empty cell stays empty. Trace:
            // 500.00Cr parses to -500 and is rewritten as -500.00Cr; 75 becomes 75.00Dr.
            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                c213a07108e8100f1a444eaf0eef908d0.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps as the handler above, applied to this cell's bound text.
        /// </summary>
        private void xrTableCell12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";

            //remove Dr & Cr symbole for calcution amt
            amtstr = (cbc852c4d7d950f1364c70af44cc60b35.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal
            amt = System.Convert.ToDouble(amtstr);

            string str = (cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                cbc852c4d7d950f1364c70af44cc60b35.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps, applied to this cell's bound text.
        /// </summary>
        private void xr_Tr_Ond_class_bal_Amt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";

            //remove Dr & Cr symbole for calcution amt
            amtstr = (c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal
            amt = System.Convert.ToDouble(amtstr);

            string str = (c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                this.c9a7937e8d01e7500d6cea0aaf038f940.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps, applied to this cell's bound text.
        /// </summary>
        private void xr_exedkadsamt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";

            //remove Dr & Cr symbole for calcution amt
            amtstr = (c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal

            amt = System.Convert.ToDouble(amtstr);

            string str = (c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps, applied to this cell's bound text.
        /// </summary>
        private void xr_orddakamt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";

            //remove Dr & Cr symbole for calcution amt
            amtstr = (c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal

            amt = System.Convert.ToDouble(amtstr);
            string str = (c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                c82faacfb8e4a84a1e65d583de6bd3b92.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps, applied to the text bound into xrDrCrAmount.
        /// </summary>
        private void xr_totdependantAmt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";

            //remove Dr & Cr symbole for calcution amt
            amtstr = (xrDrCrAmount.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += xrDrCrAmount.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (xrDrCrAmount.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal
            amt = System.Convert.ToDouble(amtstr);
            string str = (xrDrCrAmount.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                xrDrCrAmount.Text = str;
            }
        }

        /// <summary>
        /// Same parse-and-reformat steps, applied to this cell's bound text.
        /// </summary>
        private void xr_exedkadsdependantamt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = 0;
            string amtstr = "";
            //remove Dr & Cr symbole for calcution amt
            amtstr = (c013fa4be402703eb73bf3efd4493ec50.Text.Trim() == "") ? "0" : ""; //if empty then set value to zero to avoid exception.
            amtstr += c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Replace("Dr", "");
            amtstr = amtstr.Replace("Cr", "");
            amtstr = (c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Contains("Cr")) ? "-" + amtstr : amtstr;//put "-" for Cr to reverse bal
            amt = System.Convert.ToDouble(amtstr);
            string str = (c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Contains("Cr")) ? "Cr" : "Dr";

            if (amt != 0)
            {
                str = String.Format("{0:n}", amt) + str;
                c013fa4be402703eb73bf3efd4493ec50.Text = str;
            }
        }

        /// <summary>
        /// Masks the mobile number in place so only its last four characters show; blank or
        /// whitespace-only text is left untouched.
        /// </summary>
        private void xr_dependantordakamt_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                string str = ctxtMobileNo.Text.Trim();
                // Taken only when the trimmed text has at least four characters, because Substring
                // would throw on a shorter string.
                string last4 = str.Length >= 4 ? str.Substring(str.Length - 4, 4) : "";
                if (str.Length < 4)
                {
                    // Numbers shorter than four characters are written back trimmed but unmasked.
                    this.ctxtMobileNo.Text = str;
                }
                else
                {
                    // One asterisk replaces each leading character, so the length is kept:
                    // 9876543210 becomes ******3210.
                    this.ctxtMobileNo.Text = new string('*', str.Length - 4) + last4;
                }
            }
        }

        /// <summary>
        /// Masks the local part of the email address, keeping its first character and everything
        /// from the @ onward.
        /// </summary>
        private void txtEmailID_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ctxtEmailID.Text))
            {
                string emailid = this.ctxtEmailID.Text.Trim();
                if (emailid.Length > 0)
                {
                    // IndexOf returns -1 when there is no @, which makes maskIndex 0, so text
                    // without an @ is left as bound.
                    int maskIndex = emailid.IndexOf("@") + 1;
                    if (maskIndex > 0)
                    {
                        // str is the part before the @ and str2 starts at the @ itself.
                        string str = emailid.Substring(0, maskIndex - 1);
                        string str2 = emailid.Substring(maskIndex - 1);
                        ctxtEmailID.Text = str.Substring(0, 1) + new string('*', str.Length - 1) + str2;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the remainder against zero rather than against 1, so negative odd values count as
        /// odd too: -3 % 2 is -1, which is not 0.
        /// </summary>
        private static bool IsOdd(int value)
        {
            return (value % 2) != 0;
        }

        /// <summary>
        /// Records the index of the page being numbered in currentPageIndex, but only while the
        /// watched control's text is exactly "1".
        /// </summary>
        private void xrPageIn_PageNumberingChanged(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (this.c8a1a1b1c553da15180e279086e9ab073.Text == "1")
            {
                currentPageIndex = e.PageIndex;
            }
        }
    }
}
