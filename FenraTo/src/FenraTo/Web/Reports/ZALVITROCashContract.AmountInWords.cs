/*
 * Builds the text for cells of a DevExpress cash-contract report: print-event handlers work out
 * balance and net figures from other cells and running totals, and the amount is spelled out in
 * words. GetNoInWords pads the whole part of the amount to 13 digits and cuts it into fixed groups
 * of Indian place names. GetDigitInWords turns each group into English words. A parameter picks
 * the even-row table styles, and a before-print handler zeroes the counters and totals for each
 * run.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using DevExpress.XtraReports.UI;

#endregion

namespace FenraTo.Web.Reports
{
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase
    {
        public string GetNoInWords(double d)
        {
            string words = "";

            string rupees, lacs, crores, p1, p2, arbs, kharbs, nilsakh, shakh, padmha, parathna, kharab, nil, gati;

            // Only the last 13 digits are kept and shorter numbers are zero-padded, so the fixed
            // substrings below always fit; e.g. 1234567.89 becomes "0000001234567", giving "12"
            // Lakh, "34" Thousand, "5" Hundred and "67".
            string num = ((long)d).ToString();
            if (num.Length > 13)
            {
                num = num.Substring(num.Length - 13, 13);
            }
            if (num.Length < 13) num = num.PadLeft(13, '0');

            gati = num.Substring(0, 2);
            nil = num.Substring(2, 2);
            kharab = num.Substring(4, 2);
            parathna = num.Substring(6, 2);
            padmha = num.Substring(8, 2);
            shakh = num.Substring(10, 1);
            nilsakh = num.Substring(11, 2);

            // The fraction is read from the text form of d, not by arithmetic, and cut or padded
            // to two digits without rounding: 0.5 gives "50" (Fifty), 0.999 gives "99".
            if (d.ToString().Contains("."))
                rupees = d.ToString().Substring(d.ToString().IndexOf('.') + 1);
            else
                rupees = "0";
            if (rupees.Length > 2) rupees = rupees.Substring(0, 2);
            if (rupees.Length < 2) rupees = rupees.PadRight(2, '0');

            // Each group adds its words and scale only when non-zero, so 1234567.89 reads "Twelve
            // Lakh Thirty Four Thousand Five Hundred Sixty Seven  and Paisa Eighty Nine Only ".
            int ch = Convert.ToInt16(gati);
            if (ch > 0)
                words = GetDigitInWords(ch) + (ch > 1 ? " Kharab " : " Kharab ");

            ch = Convert.ToInt16(nil);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + (ch > 1 ? " Arab " : " Arab ");

            ch = Convert.ToInt16(kharab);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + (ch > 1 ? " Crore " : " Crore ");

            ch = Convert.ToInt16(parathna);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + (ch > 1 ? " Lakh " : " Lakh ");

            ch = Convert.ToInt16(padmha);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + (ch > 1 ? " Thousand " : " Thousand ");

            ch = Convert.ToInt16(shakh);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + (ch > 1 ? " Hundred " : " Hundred ");

            ch = Convert.ToInt16(nilsakh);
            if (ch > 0)
                words = words + GetDigitInWords(ch) + " ";

            ch = Convert.ToInt16(rupees);
            // " Only" is added only when there are paise; a whole amount ends with just the
            // trailing space.
            if (ch > 0)
                words = words + " and Paisa " + GetDigitInWords(ch) + (ch > 0 ? " Only" : " Only");
            words += " ";
            return words;
        }

        public string GetDigitInWords(int i)
        {
            // Zero and negative values give an empty string, which is how GetNoInWords skips empty
            // groups.
            if (i < 1) return "";


            // Only the last two digits are kept, so 345 is read as 45, "Forty Five".
            string words = ""; if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }
            string[] onesArray = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

            string[] tensArray = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            // From 20 up, the tens word and the ones word are joined by a space, so 40 gives
            // "Forty " with a trailing space.
            if (i < 20)
                words = onesArray[i];
            else
            {
                string s = i.ToString().Substring(0, 1);
                words = tensArray[Convert.ToInt32(s)];
                string s1 = i.ToString().Substring(1, 1);
                words = words + " " + onesArray[Convert.ToInt32(s1)];
            }
            return words;
        }

        private void xrTableCell17_AfterPrint(object sender, CancelEventArgs e)
        {
            // Text that is blank once trimmed gets a leading "0" so the parse gives zero; the
            // AmountFormat2 text is removed before parsing.
            double BalAmount = Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text.ToString().Trim() == string.Empty ? "0" + cd2f96be50c1e3a6e832a5e7680af74d1.Text.Replace(AmountFormat.AmountFormat2, "") : cd2f96be50c1e3a6e832a5e7680af74d1.Text.Replace(AmountFormat.AmountFormat2, ""));
            double NetAmount = Convert.ToDouble(c264028115bd34f4b3c6d3704e5a0fdbf.Text.ToString().Trim() == string.Empty ? "0" + c264028115bd34f4b3c6d3704e5a0fdbf.Text.Replace(AmountFormat.AmountFormat2, "") : c264028115bd34f4b3c6d3704e5a0fdbf.Text.Replace(AmountFormat.AmountFormat2, ""));
            // The cell shows the first value minus the second.
            cca376c8a6c99dd1eb0896030e21f0642.Text = string.Format(AmountFormat.AmountFormat5, BalAmount - NetAmount);
        }

        private void xrControl5_AfterPrint(object sender, CancelEventArgs e)
        {
            // The client cell is rebuilt only when this field equals AmountFormat1, from the
            // current row's AmountFormat3 column and two other fields, joined by spaces.
            if (cdc5885937e36eb9930f42f95321d49dc.Trim() == AmountFormat.AmountFormat1)
            {
                ce743e900400c5b9b6d5b6e19360c754a = GetCurrentColumnValue(AmountFormat.AmountFormat3).ToString().Trim();
                ctxtClientCodeName.Text = ce743e900400c5b9b6d5b6e19360c754a.Trim() + " " + c74247d7b1a041c7f919f59e76657be9f + " " + c901aaad733d5659025bc849998089fdc;
            }
        }

        private void ZALVITROCashContract_BeforePrint(object sender, EventArgs e)
        {
            // Zeroes the row count and the running totals when the report starts printing.
            detailRowCount = 0;
            cc461b39952a68508cbeab56955d1c1f2 = 0;
            sellAmountTotal = 0;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
            buyAmountTotal = 0;
            netQuantityTotal = 0;
            amountDifference = 0;
        }

        private void ApplyReportTypeStyles()
        {
            // Under AmountFormat1 the four tables get TableConstants1 as their even-row style;
            // otherwise the style is cleared with null.
            parameterValue = Parameters[ParameterConstants.ParameterConstants1].Value.ToString().Trim();
            if (parameterValue == AmountFormat.AmountFormat1)
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = TableConstants.TableConstants1;
                caec5721492dbc6fc725421799a431a60.EvenStyleName = TableConstants.TableConstants1;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = TableConstants.TableConstants1;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = TableConstants.TableConstants1;
    
            }
            else
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = null;
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The stream is not disposed, because Image.FromStream needs it to stay open for as
            // long as the image is used; bytes that are not an image make FromStream throw.
            System.IO.MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void xrTableCell21_AfterPrint(object sender, CancelEventArgs e)
        {
            // The formatted figure keeps its sign, while Math.Abs keeps a minus sign out of the
            // digit string that GetNoInWords cuts into fixed groups.
            c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format(AmountFormat.AmountFormat5, buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8));
            ctxtAmountInRs.Text = AmountFormat.AmountFormat4 + GetNoInWords( Math.Abs(Convert.ToDouble(buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8))));
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then the base report
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
