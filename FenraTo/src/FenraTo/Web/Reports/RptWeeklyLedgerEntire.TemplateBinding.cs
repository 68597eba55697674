/*
 * Event handlers and setup for a DevExpress report. They join separate address fields into
 * multi-line labels, mask label text, and show or hide GroupHeader3. BindReport attaches
 * TblFirmTemp fields to one of two control sets, chosen by template type. Address_BeforePrint
 * picks, for each row, which of two column sets fills the address controls. Each handler works
 * only on its own controls and shares no state beyond the report's controls and current row.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Builds xrLabel2 from the four first-address fields, one per line, trimming each. A blank
        /// field still leaves an empty line: "12 High St", "", "Town", "UK" gives "12 High St", a
        /// blank line, "Town" and "UK".
        /// </summary>
        private void xrLabel2_TextChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string txt1 = Convert.ToString(txtFirstAdd1.Text).Trim();
            string txt2 = Convert.ToString(txtFirstAdd2.Text).Trim();
            string txt3 = Convert.ToString(txtFirstAdd3.Text).Trim();
            string txt4 = Convert.ToString(txtFirstCountry.Text).Trim();
            xrLabel2.Text = txt1.Trim() + Environment.NewLine + txt2.Trim() + Environment.NewLine + txt3.Trim() + Environment.NewLine + txt4.Trim();
        }

        /// <summary>
        /// Same as xrLabel2_TextChanged, but reads the second-address fields and writes xrLabel10.
        /// </summary>
        private void xrLabel10_TextChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string txt1 = Convert.ToString(txtSecondAdd1.Text).Trim();
            string txt2 = Convert.ToString(txtSecondAdd2.Text).Trim();
            string txt3 = Convert.ToString(txtSecondAdd3.Text).Trim();
            string txt4 = Convert.ToString(txtSecondCountry.Text).Trim();
            xrLabel10.Text = txt1.Trim() + Environment.NewLine + txt2.Trim() + Environment.NewLine + txt3.Trim() + Environment.NewLine + txt4.Trim();
        }

        private void xrLabel12_TextChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void BottomMargin_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Hides GroupHeader3 and stops it repeating on each page. ShowGroupHeader3_BeforePrint
        /// sets the same two flags the other way, so whichever handler ran last decides the
        /// header's state.
        /// </summary>
        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GroupHeader3.RepeatEveryPage = false;
            GroupHeader3.Visible = false;
        }

        /// <summary>
        /// Adds Text bindings to TblFirmTemp columns. The comparison is exact and case-sensitive,
        /// so only "Appendix" or "Bond" adds anything. Any other value, null included, leaves the
        /// report unbound. Each call adds bindings again rather than replacing them.
        /// </summary>
        private void BindReport(string templateType)
        {
            if (templateType == "Appendix")
            {
                // Each XRBinding is given no data source of its own. The "TblFirmTemp.Column" path
                // therefore has to match a member of the data the report is bound to.
                xrLabel12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.Header") });
                xrLabel21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeader") });
                xrLabel13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterLeftText") });
                xrLabel20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterMiddleText") });
                xrLabel14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterRightText") });
                xrPageInfo2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeaderOdd") });
                xrPageInfo4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeaderEven") });
                // Some columns feed two labels, so both labels show the same value, for example
                // HeaderLeftAdd1 in xrLabel24 and xrLabel3.
                xrLabel24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftAdd1") });
                xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftAdd1") });
                xrLabel25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleAdd1") });
                xrLabel26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleAdd1") });
                xrLabel33.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftCoName") });
                xrLabel32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleCoName") });
                xrLabel29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightCoName") });
                xrLabel36.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftPhone1_1") });
            }
            else if (templateType == "Bond")
            {
                // The Bond branch binds the same TblFirmTemp columns as the Appendix branch, but
                // to a separate set of controls.
                xrLabel40.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.Header") });
                xrLabel48.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeader") });
                xrLabel41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterLeftText") });
                xrLabel47.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterMiddleText") });
                xrLabel42.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.FooterRightText") });
                xrPageInfo6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeaderOdd") });
                xrPageInfo8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.MiddleHeaderEven") });
                xrLabel43.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftAdd1") });
                xrLabel44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftAdd1") });
                xrLabel52.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleAdd1") });
                xrLabel51.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleAdd1") });
                xrLabel58.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel60.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel60.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightAdd1") });
                xrLabel54.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftCoName") });
                xrLabel56.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderMiddleCoName") });
                xrLabel62.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderRightCoName") });
                xrLabel49.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TblFirmTemp.HeaderLeftPhone1_1") });
            }
        }

        private void ShowGroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GroupHeader3.RepeatEveryPage = true;
            GroupHeader3.Visible = true;
        }

        /// <summary>
        /// Masks all but the first two and last two characters of the trimmed text.
        /// </summary>
        private void lblMaskedText1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblMaskedText1.Text))
            {
                string text = lblMaskedText1.Text.Trim();
                // With fewer than four characters after trimming, the text is left exactly as it
                // was, untrimmed. Exactly four gives zero stars, so "ABCD" prints as "ABCD".
                if (text.Length >= 4)
                {
                    // Worked example: "ABCDEFGH" has length 8, so this gives "AB" + 4 stars + "GH"
                    // = "AB****GH".
                    lblMaskedText1.Text = text.Substring(0, 2) + new string('*', text.Length - 4) + text.Substring(text.Length - 2, 2);
                }
            }
        }

        /// <summary>
        /// Same masking rule as lblMaskedText1_BeforePrint, applied to lblMaskedText2.
        /// </summary>
        private void lblMaskedText2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblMaskedText2.Text))
            {
                string text = lblMaskedText2.Text.Trim();
                if (text.Length >= 4)
                {
                    lblMaskedText2.Text = text.Substring(0, 2) + new string('*', text.Length - 4) + text.Substring(text.Length - 2, 2);
                }
            }
        }

        /// <summary>
        /// Fills the address controls from the current row. Whether Column1 is blank decides which
        /// columns are read.
        /// </summary>
        private void Address_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string primary = Convert.ToString(GetCurrentColumnValue("Column1"));
            // Whitespace-only counts as empty, so a Column1 of "  " takes the even-numbered column
            // set.
            bool isEmpty = string.IsNullOrWhiteSpace(primary);

            txtAdd1.Text = primary;
            // When Column1 is blank, Add2 and Add3 are set to that same blank value, so only the
            // pin-code and country lines carry text.
            txtAdd2.Text = isEmpty ? primary : Convert.ToString(GetCurrentColumnValue("Column2"));
            txtAdd3.Text = isEmpty ? primary : Convert.ToString(GetCurrentColumnValue("Column3"));
            // Picks even columns 4, 6 and 8 when Column1 is blank, and odd columns 5, 7 and 9
            // otherwise. The three values are joined one per line, so a row with Column1 "Main Rd"
            // shows Column5, Column7 and Column9 stacked.
            txtPinCode.Text = Convert.ToString(GetCurrentColumnValue(isEmpty ? "Column4" : "Column5"))
                + Environment.NewLine
                + Convert.ToString(GetCurrentColumnValue(isEmpty ? "Column6" : "Column7"))
                + Environment.NewLine
                + Convert.ToString(GetCurrentColumnValue(isEmpty ? "Column8" : "Column9"));
            // Follows the same switch: Column10 when Column1 is blank, Column11 otherwise.
            txtCountry.Text = Convert.ToString(GetCurrentColumnValue(isEmpty ? "Column10" : "Column11"));
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists. The base report is disposed in every case, so its cleanup still runs from a
        /// finalizer call.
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
