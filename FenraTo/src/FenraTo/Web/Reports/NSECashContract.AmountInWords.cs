/*
 * Builds the "Rupees …" amount-in-words text and fills computed labels on this report as
 * DevExpress BeforePrint handlers run. GetNoInWords splits an amount into Indian-style digit
 * groups and has GetDigitInWords spell each group of at most two digits. The handlers pass values
 * through label texts: NetAmt_BeforePrint writes the text that dtxtTransAmountDE_BeforePrint
 * reads, and ctxtNetAmtFromBroker_BeforePrint writes the text that ctxtAmountInRs_BeforePrint
 * reads, so each writer must print before its reader for current values. Several handlers also use
 * report fields such as buyAmountGrandTotal, ratePercent and netPayableAmount.
 */
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class NSECashContract : ReportBase
    {
        #region Amount in words
        /// <param name="d">Amount</param>
        public string GetNoInWords(double d)
        {
            string l_output = "";
            string cents = "";
            string strTrill;
            string strCrore;
            string lakh;
            string thous;
            string Hmds;
            string hundereds;
            string Rupee;
            // The whole-rupee part ignores sign and fraction; only the last 13 digits are kept,
            // and shorter values are left-padded with zeros to exactly 13, so the fixed Substring
            // offsets below are always in range.
            string s = ((long)Math.Abs(d)).ToString();
            if (s.Length > 13)
                s = s.Substring(s.Length - 13, 13);

            if (s.Length < 13)
                s = s.PadLeft(13, '0');

            // Example: 1234567 becomes "0000001234567", so the groups are "00", "00", "00", "12",
            // "34", "5" and "67", which spell "Twelve Lakhs Thirty Four Thousands Five Hundreds
            // Sixty Seven".
            strTrill = s.Substring(0, 2);
            strCrore = s.Substring(2, 2);
            lakh = s.Substring(4, 2);
            thous = s.Substring(6, 2);
            Hmds = s.Substring(8, 2);
            hundereds = s.Substring(10, 1);
            Rupee = s.Substring(11, 2);

            // The paise digits are read from the double's default string, and only a '.' separator
            // is recognised. For 1234.5 the text is "1234.5", so cents is "5", which is padded to
            // "50" (Fifty); a third or later decimal digit is dropped.
            if (d.ToString().Contains("."))
                cents = d.ToString().Substring(d.ToString().IndexOf('.') + 1);
            else
                cents = "0";

            if (cents.Length > 2)
                cents = cents.Substring(0, 2);
            else if (cents.Length == 1)
                cents = cents.PadRight(2, '0');

            // Each group holds at most two digits (0–99), which fits Int16; a zero group adds
            // nothing to the output.
            int tmp = Convert.ToInt16(strTrill);
            if (tmp > 0)
                l_output = GetDigitInWords(tmp) + ((tmp > 1) ? " Kharab " : " Kharab ");

            tmp = Convert.ToInt16(strCrore);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Arab " : " Arab ");

            tmp = Convert.ToInt16(lakh);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Crores " : " Crore ");

            tmp = Convert.ToInt16(thous);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Lakhs " : " Lakh ");

            tmp = Convert.ToInt16(Hmds);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Thousands " : " Thousand ");

            tmp = Convert.ToInt16(hundereds);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Hundreds " : " Hundred ");

            tmp = Convert.ToInt16(Rupee);
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + (" ");

            tmp = Convert.ToInt16(cents);
            if (tmp > 0)
                l_output = l_output + " Paise " + GetDigitInWords(tmp) + ((tmp > 0) ? " Paise Only" : " Paise ");
            l_output += "";
            return l_output;
        }

        /// <summary>
        /// Spells 0–99. Zero or negative gives an empty string, and a value with more than two
        /// digits keeps only its last two digits.
        /// </summary>
        public string GetDigitInWords(int i)
        {
            if (i < 1)
                return "";
            string op = "";
            if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }
            string[] ones = new string[] { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine ", "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
            string[] tens = new string[] { "", "", "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };
            // Below 20 the ones table is used directly. Otherwise the first digit indexes tens and
            // the second indexes ones, so 45 gives "Forty " + " " + "Five ", and 40 gives "Forty "
            // followed only by spaces.
            if (i < 20)
                op = ones[i];
            else
            {
                string s = i.ToString().Substring(0, 1);
                op = tens[Convert.ToInt32(s)];
                s = i.ToString().Substring(1, 1);
                op = op + " " + ones[Convert.ToInt32(s)];
            }
            return op;
        }
        #endregion


        #region EVENT TO ASSIGN THE PARAMETERS VALUE
        private void dtxtSettlementDate_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                dtxtSettlementDate.Text = xrLabel32.Text + " - " + xrLabel32.Text;

            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        private void dtxtTransAmountDE_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                double TransAmountDE = 0;
                // Prefixing "0" lets an empty label parse as 0. Any parse error, such as text with
                // a sign, is caught, and the target label then keeps its previous text.
                double TransAmountDEwithoutDP = Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
                // The amount is scaled by ratePercent as a percentage; for example, 2000 at a rate
                // of 5 gives 100.00.
                TransAmountDE = TransAmountDEwithoutDP * ratePercent / 100;
                cc41f67371326dd816978abc565f7d443.Text = string.Format("{0:N2}", TransAmountDE);
            }
            catch (Exception ex)
            {
            }
        }

        private void NetAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                double NetAmount = Convert.ToDouble("0" + cd8c1148fd8a7db47028e06f9481b331c.Text.ToString());
                double BrokExchLevies = Convert.ToDouble("0" + xrBrokExchLevies.Text.ToString());
                // This result is the text that dtxtTransAmountDE_BeforePrint reads later.
                cca376c8a6c99dd1eb0896030e21f0642.Text = String.Format("{0:N2}", NetAmount - BrokExchLevies);
            }
            catch (Exception ex)
            {
            }
        }

        #region EVENT TO TURN ON / OFF IF CONDITION

        private void SetRowColorBySide()
        {
            // The trimmed parameter text is kept in parameterValue. Only the exact text "False"
            // turns on the alternate even-row style for the three controls, and any other value
            // clears it.
            parameterValue = ((object)this.Parameters["p_BuySide"].Value).ToString().Trim();

            if (parameterValue == "False")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "EvenStyle1";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "EvenStyle1";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "EvenStyle1";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }

        #endregion

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The stream is not disposed here, because an image created with Image.FromStream
            // needs its stream to stay open while the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void ctxtNetAmtFromBroker_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The label gets the absolute difference between buyAmountGrandTotal and the sum of
            // the other two totals. For example, 1000 against 700+200 gives 100.00, and 500
            // against 900 gives 400.00.
            if (buyAmountGrandTotal > c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8)
            {
                c6937483495cde0547abab66ca59c30a4.Text = string.Format("{0:N2}", (buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8)));
            }
            else
            {
                c6937483495cde0547abab66ca59c30a4.Text = string.Format("{0:N2}", (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8 - buyAmountGrandTotal));
            }

        }

        private void ctxtAmountInRs_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            netPayableAmount = (c6937483495cde0547abab66ca59c30a4.Text.Trim() == string.Empty) ? 0 : Convert.ToDouble(c6937483495cde0547abab66ca59c30a4.Text);

            if (netPayableAmount == 0)
                ctxtAmountInRs.Text = string.Empty;
            else
                ctxtAmountInRs.Text = "Rupees " + GetNoInWords(Convert.ToDouble(((c6937483495cde0547abab66ca59c30a4.Text.Trim() == string.Empty) ? "0" : c6937483495cde0547abab66ca59c30a4.Text)));
        }

        private void ctxtNetAmtFromBroker_EvaluateBinding(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the label at binding time means that, if it is empty when the amount in
            // words is built, that amount is treated as zero.
            c6937483495cde0547abab66ca59c30a4.Text = string.Empty;
        }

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
