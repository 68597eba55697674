/*
 * BeforePrint and PrintOnPage handlers for a DevExpress report that rewrite control text just
 * before each control prints. Three handlers turn amount text carrying a Dr or Cr suffix into a
 * signed number and print it back with thousands grouping, two decimals and the suffix. Other
 * handlers mask the mobile number and e-mail, show a label when a group's TrnNo matches a stored
 * value, and build a running balance. NetCashTotDrAmt_BeforePrint adds to runningBalance, which
 * NetCashTotAmt_BeforePrint later prints, so the two share state across rows.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using FenraTo.Web.Reports;

    using System.ComponentModel;
    using Model;

    public partial class MarginDeclStatus_GALVINIA : XtraReport
    {

        #region "Event Procedure"

        private void txtMismatchDebit_BeforePrint(object sender, CancelEventArgs e)
        {
            double DrAmt = 0;
            string DrAmtset = string.Empty;
            string DrIndicator = string.Empty;

            // An empty label becomes "0" so the conversion below yields zero. A Cr amount is made
            // negative, so "250Cr" becomes "-250", then -250, and prints as "-250.00Cr".
            DrAmtset = c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim() == "" ? "0" : "";
            DrAmtset = DrAmtset + c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Replace("Dr", "");
            DrAmtset = DrAmtset.Replace("Cr", "");
            DrAmtset = (c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Contains("Cr") ? "-" : "") + DrAmtset;
            DrAmt = Convert.ToDouble(DrAmtset);
            DrIndicator = (c82faacfb8e4a84a1e65d583de6bd3b92.Text.Trim().Contains("Cr") ? "Cr" : "Dr");

            // A zero amount leaves the label text as it was, so empty stays empty.
            if (DrAmt != 0)
            {
                DrIndicator = string.Format("{0:0,0.00}", DrAmt) + DrIndicator;
                c82faacfb8e4a84a1e65d583de6bd3b92.Text = DrIndicator;
            }

        }

        private void TxtMarginTransferDebit_BeforePrint(object sender, CancelEventArgs e)
        {
            double DrAmt = 0;
            string DrAmtset = string.Empty;
            string DrIndicator = string.Empty;

            // Same conversion as the mismatch handler above, applied to xrDrCrAmount.
            DrAmtset = xrDrCrAmount.Text.Trim() == "" ? "0" : "";
            DrAmtset = DrAmtset + xrDrCrAmount.Text.Trim().Replace("Dr", "");
            DrAmtset = DrAmtset.Replace("Cr", "");
            DrAmtset = (xrDrCrAmount.Text.Trim().Contains("Cr") ? "-" : "") + DrAmtset;
            DrAmt = Convert.ToDouble(DrAmtset);
            DrIndicator = (xrDrCrAmount.Text.Trim().Contains("Cr") ? "Cr" : "Dr");

            if (DrAmt != 0)
            {
                DrIndicator = string.Format("{0:0,0.00}", DrAmt) + DrIndicator;
                xrDrCrAmount.Text = DrIndicator;
            }

        }

        private void TxtMarginReleaseDebit_BeforePrint(object sender, CancelEventArgs e)
        {
            double DrAmt = 0;
            string DrAmtset = string.Empty;
            string DrIndicator = string.Empty;

            // Same conversion again, applied to c013fa4be402703eb73bf3efd4493ec50.
            DrAmtset = c013fa4be402703eb73bf3efd4493ec50.Text.Trim() == "" ? "0" : "";
            DrAmtset = DrAmtset + c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Replace("Dr", "");
            DrAmtset = DrAmtset.Replace("Cr", "");
            DrAmtset = (c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Contains("Cr") ? "-" : "") + DrAmtset;
            DrAmt = Convert.ToDouble(DrAmtset);
            DrIndicator = (c013fa4be402703eb73bf3efd4493ec50.Text.Trim().Contains("Cr") ? "Cr" : "Dr");

            if (DrAmt != 0)
            {
                DrIndicator = string.Format("{0:0,0.00}", DrAmt) + DrIndicator;
                c013fa4be402703eb73bf3efd4493ec50.Text = DrIndicator;
            }

        }

        private void txtMobileNo_BeforePrint(object sender, CancelEventArgs e)
        {
            // Mobile number should be shown in the report with the last 4 digits visible , rest masked
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {

                string txtMobile = ctxtMobileNo.Text.Trim();
                // For "9876543210" the last four characters are "3210", giving "******3210". Text
                // shorter than four characters is printed unchanged.
                string txtMobileVisible = txtMobile.Length > 4 ? txtMobile.Substring(txtMobile.Length - 4, 4) : "";
                if (txtMobile.Length < 4)
                    ctxtMobileNo.Text = txtMobile;
                else
                    ctxtMobileNo.Text = new string('*', txtMobile.Length - 4) + txtMobileVisible;
            }

        }

        private void txtEmailID_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only first character should be shown before the “@“ symbol.
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                string emailAddress = ctxtEmailID.Text.Trim();

                if (emailAddress.Length > 0)
                {
                    // indexAt is one past the '@', so zero means there is no '@' and the text is
                    // left alone.
                    int indexAt = emailAddress.IndexOf("@") + 1;
                    if (indexAt > 0)
                    {
                        string email = emailAddress.Substring(0, indexAt - 1); // Email ID without domain
                        string restOfEmailId = emailAddress.Substring(indexAt - 1); // Email ID domain
                        ctxtEmailID.Text = email.Substring(0, 1) + new string('*', email.Length - 1) + restOfEmailId;
                    }
                }
            }
        }

        /// <summary>
        /// isPrintOdd
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        /// <remarks>Check the print content number is odd or even</remarks>
        private static bool isPrintOdd(int number)
        {
            // Testing for a nonzero remainder also covers negative input: -3 % 2 is -1, which
            // counts as odd.
            return (number % 2 != 0);
        }

        //------------------------------------------------------------------------------------------------------------
        /// <summary>
        ///  *****  use to print cheque copy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrSubreport2_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // The comparison is exact and case-sensitive, so only the text "Cheque Copy" records
            // the page index.
            if (c8a1a1b1c553da15180e279086e9ab073.Text == "Cheque Copy")
            {
                currentPageIndex = e.PageIndex;
            }
        }


        private void groupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {
            // When TrnNo is null, currentTrnNo keeps the value from the previous group, and the
            // comparison uses that.
            if (base.GetCurrentColumnValue("TrnNo") != null)
                currentTrnNo = base.GetCurrentColumnValue("TrnNo").ToString();
            if (currentTrnNo == c74247d7b1a041c7f919f59e76657be9f)
            {
                // The counter goes from 0 to 1 on the first matching group, so the label shows
                // from that group on. Any group that does not match hides the label and resets the
                // counter.
                c2b2d5235ab4520a66332ee9205f71ea7++;
                if (!(c2b2d5235ab4520a66332ee9205f71ea7 < 1))
                {
                    xrLabel120.Visible = true;
                }
            }
            else
            {
                xrLabel120.Visible = false;
                c2b2d5235ab4520a66332ee9205f71ea7 = 0;
            }
        }

        private void SetRunDateTimeVisibility()
        {
            // Each flag controls a pair of controls, one pair for the run date and one for the run
            // time.
            bool showRunDate = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;
            cfaa233f3ce2db33990e620cafd6dc7cb.Visible = showRunDate;
            c086884d2e01c914e7f0749f5624330cd.Visible = showRunDate;
            bool showRunTime = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
            cf685f46a373f9b4097633d3abef889a1.Visible = showRunTime;
            c3aa62cef6bb95f04d9421deeb1e33a2f.Visible = showRunTime;
        }

        private void NetCashCreditTotAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c65794d6aadb90f0ec9e4a8c3307da7e9 == 0)
            {
                xrBalanceDrCr.Text = "";
            }
            else
            {
                // A negative value keeps its minus sign and gets a Cr suffix, so -75 prints as
                // "-75.00Cr". Positive values get Dr.
                xrBalanceDrCr.Text = c65794d6aadb90f0ec9e4a8c3307da7e9 > 0 ? string.Format("{0:0,0.00}", c65794d6aadb90f0ec9e4a8c3307da7e9) + "Dr" : string.Format("{0:0,0.00}", c65794d6aadb90f0ec9e4a8c3307da7e9) + "Cr";
            }


        }


        private void NetCashTotDrAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Empty text converts as "0". Each row's amount is added to runningBalance before
                // the label is reformatted.
                cb96c880b2fa8269d25b6d95552e177e5 = Convert.ToDouble(c8794298baaefb8f7a63c0240759ec044.Text.ToString().Trim() == string.Empty ? "0" + c8794298baaefb8f7a63c0240759ec044.Text : c8794298baaefb8f7a63c0240759ec044.Text);
                runningBalance = runningBalance + cb96c880b2fa8269d25b6d95552e177e5;
                if (!(cb96c880b2fa8269d25b6d95552e177e5 == 0))
                {
                    c8794298baaefb8f7a63c0240759ec044.Text = cb96c880b2fa8269d25b6d95552e177e5 > 0 ? string.Format("{0:0,0.00}", cb96c880b2fa8269d25b6d95552e177e5) + "Dr" : string.Format("{0:0,0.00}", cb96c880b2fa8269d25b6d95552e177e5) + "Cr";
                }
            }
            catch (Exception)
            {

            }

        }

        private void NetCashTotAmt_BeforePrint(object sender, CancelEventArgs e)
        {

            // Prints whatever runningBalance has accumulated from NetCashTotDrAmt_BeforePrint by
            // this point. It is blank when the balance is exactly zero, with Dr for a positive
            // balance and Cr for a negative one.
            if (runningBalance == 0)
            {
                c4a692b9f7146e02002e8ada2f4ac869a.Text = "";
            }
            else
            {
                c4a692b9f7146e02002e8ada2f4ac869a.Text = runningBalance > 0 ? string.Format("{0:0,0.00}", runningBalance) + "Dr" : string.Format("{0:0,0.00}", runningBalance) + "Cr";
            }

        }

        #endregion "Event Procedure"

    }
}
