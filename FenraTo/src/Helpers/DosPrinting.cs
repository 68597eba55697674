// Amount in words for the DOS/dot-matrix instruction print-outs (Indian grouping: crore, lakh,
// thousand), the rule the contract-note reports spell out in their own GetNoInWords.
using System;

namespace FenraTo.Web.Reports
{
    public class DosPrinting
    {
        /// <summary>
        /// The whole part and the fraction are spelled separately; the whole rupees come from the
        /// absolute value, so a negative amount spells like its positive.
        /// </summary>
        public string GetNoInWords(double d)
        {
            string l_output = "";
            string cents = "";
            // The cast truncates toward zero, so 99.99 gives "99" here and its .99 is handled as
            // paise below.
            string s = ((long)Math.Abs(d)).ToString();
            // Amounts of more than 13 digits keep only their last 13, so higher digits are dropped
            // from the words.
            if (s.Length > 13)
                s = s.Substring(s.Length - 13, 13);
            if (s.Length < 13)
                s = s.PadLeft(13, '0');

            // 13 digits: crore (6), lakh (2), thousand (2), hundred (1), rupees (2); for example
            // 0000012345678 is 1 crore, 23 lakh, 45 thousand, 6 hundred and 78.
            long lnCrore = Convert.ToInt64(s.Substring(0, 6));
            int tmp;
            if (lnCrore > 0)
                l_output = GetNoInWords(lnCrore) + ((lnCrore > 1) ? " Crores " : " Crore ");
            tmp = Convert.ToInt16(s.Substring(6, 2));
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Lakhs " : " Lakh ");
            tmp = Convert.ToInt16(s.Substring(8, 2));
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Thousands " : " Thousand ");
            // Only one digit is hundreds because the crore slot takes the six digits above; 600
            // reads tmp 6 and adds "Six Hundreds ".
            tmp = Convert.ToInt16(s.Substring(10, 1));
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + ((tmp > 1) ? " Hundreds " : " Hundred ");
            tmp = Convert.ToInt16(s.Substring(11, 2));
            if (tmp > 0)
                l_output = l_output + GetDigitInWords(tmp) + (" ");

            // Paise are the first two decimals of the amount, truncated: 12.5 gives 50, .129 gives 12.
            if (d.ToString().Contains("."))
                cents = d.ToString().Substring(d.ToString().IndexOf('.') + 1);
            else
                cents = "0";
            // The digits after '.' come from d.ToString(); a sign stays before the point, so a
            // negative amount yields the same paise digits.
            if (cents.Length > 2)
                cents = cents.Substring(0, 2);
            else if (cents.Length == 1)
                cents = cents.PadRight(2, '0');
            tmp = Convert.ToInt16(cents);
            if (tmp > 0)
                l_output = l_output + " Paise " + GetDigitInWords(tmp) + ((tmp > 0) ? " Paise Only" : " Paise ");
            return l_output;
        }

        public string GetDigitInWords(int i)
        {
            // Zero and negative values give "", which is how an empty slot adds nothing.
            if (i < 1)
                return "";
            string op = "";
            // Only the last two digits are spelled: 345 becomes 45.
            if (i.ToString().Length > 2)
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            string[] ones = new string[] { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine ", "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
            string[] tens = new string[] { "", "", "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };
            if (i < 20)
                op = ones[i];
            else
            {
                // 45 gives tens[4] "Forty ", a space, then ones[5] "Five "; for 40 the ones part
                // is the empty first entry.
                op = tens[Convert.ToInt32(i.ToString().Substring(0, 1))];
                op = op + " " + ones[Convert.ToInt32(i.ToString().Substring(1, 1))];
            }
            return op;
        }
    }
}
