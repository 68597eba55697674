/*
 * Builds the contract note's net amount and its wording in Indian rupees, with crore, lakh and
 * paisa. BeforePrint handlers put the total, the grand total and their difference into table
 * cells. Another handler reads that difference back from its cell text, stores it in
 * netPayableAmount and writes it out in words through GetNoInWords. GetNoInWords uses
 * GetDigitInWords for each group of up to two digits. SetFormat switches the even-row highlighting
 * on a product-type parameter, and byteArrayToImage turns stored bytes into a logo image.
 */
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class NSEFutureContract : ReportBase
    {
        #region Not Design

        /// <summary>
        /// The sign is dropped and only the last 13 whole digits are kept, split 2-2-2-2-2-1-2 from
        /// the left. For example, 123456.5 pads to 0000000123456, giving lakhs 01, thousands 23,
        /// hundreds 4 and units 56, with paise 50. That yields the words One Lakh Twenty Three
        /// Thousand Four Hundred Fifty Six, Fifty Paisa, Only.
        /// </summary>
        public string GetNoInWords(double r)
        {
            string rst = "";

            string digits = ((long)Math.Abs(r)).ToString();
            if (digits.Length > 13)
                digits = digits.Substring(digits.Length - 13, 13);
            if (digits.Length < 13)
                digits = digits.PadLeft(13, '0');

            string tenThousandCrores = digits.Substring(0, 2);
            string hundredCrores = digits.Substring(2, 2);
            string crores = digits.Substring(4, 2);
            string lakhs = digits.Substring(6, 2);
            string thousands = digits.Substring(8, 2);
            string hundreds = digits.Substring(10, 1);
            string units = digits.Substring(11, 2);

            // Paise come from the text after the decimal point, cut to two digits, so the value is
            // truncated, not rounded. A single digit such as 5 becomes 50.
            string rp = r.ToString().Contains(".") ? r.ToString().Substring(r.ToString().IndexOf('.') + 1) : "0";
            if (rp.Length > 2)
                rp = rp.Substring(0, 2);
            else if (rp.Length == 1)
                rp = rp + "0";

            Int16 x;

            x = Convert.ToInt16(tenThousandCrores);
            if (x > 0)
                rst = GetDigitInWords(x) + (x > 1 ? " Thousands" : " Thousand");

            x = Convert.ToInt16(hundredCrores);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + (x > 1 ? " Hundreds" : " Hundred");

            x = Convert.ToInt16(crores);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + (x > 1 ? " Crore" : " Crore");
            else if (rst != "")
                rst = rst + " Crore";

            x = Convert.ToInt16(lakhs);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + (x > 1 ? " Lakh" : " Lakh");

            x = Convert.ToInt16(thousands);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + (x > 1 ? " Thousand" : " Thousand");

            x = Convert.ToInt16(hundreds);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + (x > 1 ? " Hundred" : " Hundred");

            x = Convert.ToInt16(units);
            if (x > 0)
                rst = rst + GetDigitInWords(x) + " ";

            x = Convert.ToInt16(rp);
            if (x > 0)
                rst = rst + " " + GetDigitInWords(x) + (x > 0 ? " Paisa" : " Rupees");

            rst = rst + " Only";
            return rst;
        }

        /// <summary>
        /// Takes only the last two digits of i, so 345 is worded as Forty Five. Values below 1 give
        /// an empty string.
        /// </summary>
        public string GetDigitInWords(int i)
        {
            if (i < 1) return "";

            string s1 = "";
            if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }

            string[] hundreds = {"", " One", " Two", " Three", " Four", " Five", " Six", " Seven", " Eight",
                                    " Nine", " Ten", " Eleven", " Twelve", " Thirteen", " Fourteen",
                                    " Fifteen", " Sixteen", " Seventeen", " Eighteen", " Nineteen"};

            string[] tens = { "", "", " Twenty", " Thirty", " Forty", " Fifty", " Sixty",
                                   " Seventy", " Eighty", " Ninety"};

            // Numbers below twenty come straight from the first table. Others join a tens word and
            // a units word, and for 40 the units word is empty.
            if (i < 20)
                s1 = hundreds[i];
            else
            {
                string s = i.ToString().Substring(0, 1);
                s1 = tens[Convert.ToInt32(s)];

                string s2 = i.ToString().Substring(1, 1);
                s1 = s1 + " " + hundreds[Convert.ToInt32(s2)];
            }

            return s1;
        }
        #endregion

        #region Design


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Depends on the ProductType parameter being set. Only the trimmed value C turns on the
        /// HighlightedOdd even-row style for the three controls; any other value clears it.
        /// </summary>
        private void SetFormat()
        {
            parameterValue = ((object)Parameters["ProductType"].Value).ToString().Trim();
            if (parameterValue == "C")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "HighlightedOdd";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "HighlightedOdd";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "HighlightedOdd";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }
        #endregion

        #region Logo
        /// <summary>
        /// A null input returns null. The MemoryStream is left open, since GDI+ images loaded with
        /// FromStream need their stream for as long as the image is used.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return null;
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        private void xrTableCell13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The n format applies current-culture digit grouping and two decimals. The third cell
            // holds the grand total minus the sum of the two amounts.
            c2c55f8646885f9030fc13d3e72025def.Text = string.Format("{0:n}", c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8);
            c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format("{0:n}", buyAmountGrandTotal);
            c6937483495cde0547abab66ca59c30a4.Text = string.Format("{0:n}", buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8));
        }
        private void xrTableCell10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads the difference back from the formatted text, so that cell must already be
            // filled by the handler above. A blank cell counts as zero.
            string val = c6937483495cde0547abab66ca59c30a4.Text.Trim() == string.Empty ? "0" : c6937483495cde0547abab66ca59c30a4.Text;
            double tot = Convert.ToDouble(val);
            this.netPayableAmount = tot;
            // A zero amount leaves the words cell empty. A negative one is worded without its
            // sign.
            if (netPayableAmount == 0) ctxtAmountInRs.Text = string.Empty;
            else ctxtAmountInRs.Text = "Rupees " + GetNoInWords(Convert.ToDouble(c6937483495cde0547abab66ca59c30a4.Text.Trim() == string.Empty ? "0" : c6937483495cde0547abab66ca59c30a4.Text));
        }
        private void xrTableCell15_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the difference text so a stale value is not converted again.
            c6937483495cde0547abab66ca59c30a4.Text = string.Empty;
        }

        private void NSEFutureContract_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

    }
}
