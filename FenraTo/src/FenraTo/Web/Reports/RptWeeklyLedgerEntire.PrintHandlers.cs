/*
 * Supplies print-time handlers for a DevExpress XtraReports ledger report. Balance handlers parse
 * a cell's text and rewrite it to two decimals, keeping either only positive values or only the
 * size of negative ones. Masking handlers star out most of a phone number, the local part of an
 * email address, or the middle of an ID-like text. Group header handlers zero the class fields
 * that the detail-band handlers add to and that the binding handlers set, so each group's totals
 * start fresh. Several handlers are wired to one label but change a different label's text.
 */
#pragma warning disable 1591

using System;

namespace FenraTo.Web.Reports {
    
    
    public partial class RptWeeklyLedgerEntire : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Strips surrounding whitespace from the contact text just before it prints.
        /// </summary>
        private void ctxtComplianceContact_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			ctxtComplianceContact.Text = ctxtComplianceContact.Text.ToString().Trim();
        }
        
        /// <summary>
        /// Copies the three compliance fields into their labels. Each local starts empty and takes
        /// its field only when the field differs from string.Empty. This handler also writes
        /// ctxtComplianceContact, so that label ends up trimmed only if its own handler runs after
        /// this one.
        /// </summary>
        private void ctxtComplianceEmail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            string lcComplinaceOfficerName = string.Empty;
            string lcComplinceContact = string.Empty;
            string lcEmailId = string.Empty;
            if (lcComplianceOfficer != string.Empty)
            {
                lcComplinaceOfficerName = lcComplianceOfficer;
            }
            if (lcComplianceContact != string.Empty)
            {
                lcComplinceContact = lcComplianceContact;
            }
            if (lcComplianceEmailId != string.Empty)
            {
                lcEmailId = lcComplianceEmailId;
            }
            ctxtComplianceOfficer.Text = lcComplinaceOfficerName;
            ctxtComplianceContact.Text = lcComplinceContact;
            ctxtComplianceEmail.Text = lcEmailId;
            
        }
        
        /// <summary>
        /// Attached to xrLabel64, but it writes xrLabel29. A null parameter value prints "Dealing
        /// Branch: -", while a set value is trimmed after the prefix.
        /// </summary>
        private void xrLabel64_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (pDealingBranch.Value != null)
            {
                xrLabel29.Text = "Dealing Branch: " + pDealingBranch.Value.ToString().Trim();
            }
            else
            {
                xrLabel29.Text = "Dealing Branch: -";
            }
        }

        private void xrTableCell64_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loTBalance = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell64.Text) ? "0" : xrTableCell64.Text);


            xrTableCell64.Text = string.Format("{0:0.00}", (loTBalance > 0 ? Math.Abs(loTBalance) : 0.00));
        }

        /// <summary>
        /// Works like the xrTableCell64 handler in reverse: it keeps only the size of a negative
        /// balance. For example, "-40" prints as "40.00" and "125.5" as "0.00".
        /// </summary>
        private void xrTableCell66_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loTBalance = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell66.Text) ? "0" : xrTableCell66.Text);

            xrTableCell66.Text = string.Format("{0:0.00}", (loTBalance  < 0 ? Math.Abs(loTBalance) : 0.00));
        }

        /// <summary>
        /// Stores the raw bound value in lnDrBalance as the binding is applied. GroupHeader1 and
        /// xrTableCell3 reset it to zero.
        /// </summary>
        private void xrLabel80_BindingEventHandler(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
            lnDrBalance = Convert.ToDouble(e.Value);
        }

        private void xrLabel89_BindingEventHandler(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
            lnCrBalance = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Runs once per row of this detail report. It formats the two balance labels, stores the
        /// formatted values as the net balances, and adds the row's two amounts to the running sums
        /// that GroupHeader8 and GroupHeader9 reset.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loTDrBalance = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel83.Text) ? "0" : xrLabel83.Text);
            double loTDrCrBalance= Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel94.Text) ? "0" : xrLabel94.Text);


            xrLabel83.Text = string.Format("{0:0.00}", (loTDrBalance > 0 ? Math.Abs(loTDrBalance) : 0.00));
            xrLabel94.Text = string.Format("{0:0.00}", (loTDrCrBalance < 0 ? Math.Abs(loTDrCrBalance) : 0.00));


            // Reads back the already formatted text, so both net balances are zero or positive.
            // For example, if xrLabel83 held "-12", it now reads "0.00" and lnNetDrBal becomes 0.
            lnNetDrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel83.Text) ? "0" : xrLabel83.Text);
            lnNetCrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel94.Text) ? "0" : xrLabel94.Text);

            double lnDrAmt;
            // TryParse leaves lnDrAmt at 0 when the text is blank or not numeric, so such a row
            // adds nothing to the sum.
            bool ISDrNum = Double.TryParse(xrLabelDrAmount.Text, out lnDrAmt);
            lnDrAmount += lnDrAmt;

            double lnCrAmt;
            bool IScrNum = Double.TryParse(xrLabelCrAmount.Text, out lnCrAmt);
            lnCrAmount += lnCrAmt;
        }

        /// <summary>
        /// Zeroes the sum that DetailReport_BeforePrint adds to, so each group starts from zero.
        /// GroupHeader9 resets the other sum on its own.
        /// </summary>
        private void GroupHeader8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnDrAmount = 0.00;
        }

        private void GroupHeader9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnCrAmount = 0.00;

        }

        /// <summary>
        /// Records the client code shown in xrLabel24 and zeroes the two balances captured by the
        /// binding handlers.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.EventArgs e) {
            lcClientCode = xrLabel24.Text;
            lnCrBalance = lnDrBalance = 0;
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

         }

        /// <summary>
        /// A true pNoWordWrap turns wrapping off. A null value converts to false, so wrapping stays
        /// on.
        /// </summary>
        private void xrLabelWrap_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToBoolean(pNoWordWrap.Value))
            {
                xrLabelWrap.WordWrap = false;
            }
            else
            {
                xrLabelWrap.WordWrap = true;
            }
        }

        private void xrLabel83_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrLabel94_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrLabel108_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        private void xrLabel26_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        /// <summary>
        /// Attached to xrLabel71, but it masks ctxtMobileNo. All but the last four characters
        /// become stars, so "9876543210" prints as "******3210". A trimmed text of four characters
        /// or fewer is left as it is, untrimmed.
        /// </summary>
        private void xrLabel71_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                var number = ctxtMobileNo.Text.Trim();
                string digitsAtEnd = number.Length > 4 ? number.Substring(number.Length - 4, 4) : "";

                if (number.Length >= 5)
                    ctxtMobileNo.Text = new string('*', number.Length - 4) + digitsAtEnd;
            }
        }

        private void xrLabel73_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                var emailAddress = ctxtEmailID.Text.Trim();

                if (emailAddress.Length > 0)
                {
                    var emailIdPart = emailAddress.IndexOf("@") + 1;
                    if (emailIdPart > 0)
                    {
                        var emailId = emailAddress.Substring(0, emailIdPart-1);
                        var domainPart = emailAddress.Substring(emailIdPart-1);
                        ctxtEmailID.Text = emailId.Substring(0, 1) + new string('*', emailId.Length - 1) + domainPart;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same last-four masking to xrLabel71, from the xrLabel79 handler.
        /// </summary>
        private void xrLabel79_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel71.Text))
            {
                var number = xrLabel71.Text.Trim();
                string digitsAtEnd = number.Length > 4 ? number.Substring(number.Length - 4, 4) : "";

                if (number.Length >= 5)
                    xrLabel71.Text = new string('*', number.Length - 4) + digitsAtEnd;
            }
        }

        /// <summary>
        /// Applies the same email masking to xrLabel73, from the xrLabel122 handler.
        /// </summary>
        private void xrLabel122_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel73.Text))
            {
                var emailAddress = xrLabel73.Text.Trim();

                if (emailAddress.Length > 0)
                {
                    var emailIdPart = emailAddress.IndexOf("@") + 1;
                    if (emailIdPart > 0)
                    {
                        var emailId = emailAddress.Substring(0, emailIdPart - 1);
                        var domainPart = emailAddress.Substring(emailIdPart - 1);
                        xrLabel73.Text = emailId.Substring(0, 1) + new string('*', emailId.Length - 1) + domainPart;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same last-four masking to xrLabel122, from the xrLabel123 handler.
        /// </summary>
        private void xrLabel123_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel122.Text))
            {
                var number = xrLabel122.Text.Trim();
                string digitsAtEnd = number.Length > 4 ? number.Substring(number.Length - 4, 4) : "";

                if (number.Length >= 5)
                    xrLabel122.Text = new string('*', number.Length - 4) + digitsAtEnd;
            }

        }

        /// <summary>
        /// Zeroes the balances set by the xrLabel80 and xrLabel89 binding handlers, in the same way
        /// as GroupHeader1.
        /// </summary>
        private void xrTableCell3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnCrBalance = lnDrBalance = 0;

        }

        /// <summary>
        /// Zeroes the net balances before the detail rows of this group set them again.
        /// </summary>
        private void GroupHeader10_BeforePrint(object sender, System.EventArgs e) {
            lnNetDrBal = lnNetCrBal = 0;
        }

        /// <summary>
        /// Keeps a positive balance at two decimals and prints anything else as "0.00". This is the
        /// same rule DetailReport_BeforePrint applies to this label.
        /// </summary>
        private void xrLabel83_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double loBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel83.Text) ? "0" : xrLabel83.Text);

            xrLabel83.Text = string.Format("{0:0.00}", (loBal > 0 ? Math.Abs(loBal) : 0.00));

        }

        /// <summary>
        /// Keeps only the size of a negative balance, the same rule DetailReport_BeforePrint
        /// applies to xrLabel94.
        /// </summary>
        private void xrLabel94_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double loBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrLabel94.Text) ? "0" : xrLabel94.Text);

            xrLabel94.Text = string.Format("{0:0.00}", (loBal < 0 ? Math.Abs(loBal) : 0.00));

        }

        private void xrLabel107_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        private void xrLabel109_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        private void xrLabel108_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel108.Text))
            {
                var number = xrLabel108.Text.Trim();

                // Keeps two characters at each end and stars the middle. For example, "ABCDE1234F"
                // gives "AB******4F". A trimmed text shorter than four characters is left as it is.
                if (number.Length >= 4)
                    xrLabel108.Text = number.Substring(0, 2) + new string('*', number.Length - 4) + number.Substring(number.Length - 2, 2);
            }

        }

        /// <summary>
        /// Uses the same two-at-each-end masking as the xrLabel108 handler. For example,
        /// "ABCDE1234F" prints as "AB******4F".
        /// </summary>
        private void xrLabel111_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel111.Text))
            {
                var number = xrLabel111.Text.Trim();

                if (number.Length >= 4)
                    xrLabel111.Text = number.Substring(0, 2) + new string('*', number.Length - 4) + number.Substring(number.Length - 2, 2);
            }
        }

        /// <summary>
        /// Copies four columns of the current data row into lcA1 to lcA4. GroupHeader5 writes the
        /// same four fields, so they hold the values from whichever of the two headers printed
        /// last.
        /// </summary>
        private void GroupHeader7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lcA1 = GetCurrentColumnValue("TerminalID").ToString();
            lcA2 = GetCurrentColumnValue("BranchCode").ToString();
            lcA3 = GetCurrentColumnValue("SegmentDesc").ToString();
            lcA4= GetCurrentColumnValue("ClientName").ToString();
        }

        private void GroupHeader5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lcA1 = GetCurrentColumnValue("TerminalID").ToString();
            lcA2 = GetCurrentColumnValue("BranchCode").ToString();
            lcA3 = GetCurrentColumnValue("SegmentDesc").ToString();
            lcA4 = GetCurrentColumnValue("ClientName").ToString();
        }

        /// <summary>
        /// Keeps a positive balance only, so "-7" prints as "0.00". DetailReport2_BeforePrint later
        /// reads this cell's text as lnNetDrBal2.
        /// </summary>
        private void xrTableCell166_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loTBalance = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell166.Text) ? "0" : xrTableCell166.Text);

            xrTableCell166.Text = string.Format("{0:0.00}", (loTBalance > 0 ? Math.Abs(loTBalance) : 0.00));

        }

        /// <summary>
        /// Stores the raw bound value in lnDrBalance2 as the binding is applied.
        /// </summary>
        private void xrLabel83_BindingEventHandler(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
            lnDrBalance2 = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Attached to xrTableCell160, but it formats xrTableCell6, keeping only the size of a
        /// negative balance.
        /// </summary>
        private void xrTableCell160_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell6.Text) ? "0" : xrTableCell6.Text);

            xrTableCell6.Text = string.Format("{0:0.00}", (loBal < 0 ? Math.Abs(loBal) : 0.00));

        }

        /// <summary>
        /// Attached to xrTableCell97, but it formats xrTableCell42, keeping only a positive
        /// balance.
        /// </summary>
        private void xrTableCell97_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell42.Text) ? "0" : xrTableCell42.Text);

            xrTableCell42.Text = string.Format("{0:0.00}", (loBal > 0 ? Math.Abs(loBal) : 0.00));

        }

        private void xrTableCellCrBalance2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double loBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCellCrBalance2.Text) ? "0" : xrTableCellCrBalance2.Text);

            xrTableCellCrBalance2.Text = string.Format("{0:0.00}", (loBal < 0 ? Math.Abs(loBal) : 0.00));

        }

        private void GroupHeader6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnDrAmount2 = 0.00;
        }

        /// <summary>
        /// Takes the net balances from the text that xrTableCell166 and xrTableCell6 hold when this
        /// handler runs. It then adds the row's two amounts to the sums reset by GroupHeader6 and
        /// GroupHeader2. Each amount that fails to parse adds 0.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnNetDrBal2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell166.Text) ? "0" : xrTableCell166.Text);
            lnNetCrBal2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell6.Text) ? "0" : xrTableCell6.Text);

            double lnDrAmt = 0;
            Double.TryParse(xrTableCell50.Text, out lnDrAmt);
            lnDrAmount2 += lnDrAmt;

            double lnCrAmt;
            bool ISCrNum = Double.TryParse(xrTableCell39.Text, out lnCrAmt);
            lnCrAmount2 += lnCrAmt;
        }

        /// <summary>
        /// Zeroes the second running sum of DetailReport2, separately from the one GroupHeader6
        /// resets.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            lnCrAmount2 = 0;

        }

        private void xrLabel86_BindingEventHandler(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
            lnCrBalance2 = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Returns null for a null array. Otherwise it decodes the bytes with GDI+, and bytes that
        /// are not a valid image make Image.FromStream throw ArgumentException.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) { return null;}
            // The stream is not disposed because an Image created by FromStream needs its stream
            // open for as long as the image is used.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void BottomMargin_BeforePrint(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            
        }

        /// <summary>
        /// Only when PageIndex equals 1 are the eight labels made visible and blanked. On every
        /// other page they keep whatever visibility and text they already have.
        /// </summary>
        private void xrLabel5_BeforePrint(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (Convert.ToDouble(e.PageIndex) == 1)
            {
                xrLabel5.Visible = true;
                xrLabel5.Text = "";
                xrLabel16.Visible = true;
                xrLabel16.Text = "";
                xrLabel12.Visible = true;
                xrLabel12.Text = "";
                xrLabel9.Visible = true;
                xrLabel9.Text = "";
                xrLabel8.Visible = true;
                xrLabel8.Text = "";
                xrLabel7.Visible = true;
                xrLabel7.Text = "";
                xrLabel18.Visible = true;
                xrLabel18.Text = "";
                xrLabel6.Visible = true;
                xrLabel6.Text = "";
            }
        }
    }

}
