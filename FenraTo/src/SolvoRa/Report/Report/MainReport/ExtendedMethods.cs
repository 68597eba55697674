/*
 * Converts a double amount into English words using Indian grouping (crores, lakhs, thousand,
 * hundred), with paise for the fraction. GetNoInWords slices the integer part into fixed digit
 * groups, passes each nonzero group to GetDigitInWords, which names a value from 1 to 99, and then
 * appends the group's unit label.
 */
using System;

namespace SolvoRa.Report.Report.MainReport
{
    public static partial class ExtendedMethods
    {
        /// <summary>
        /// The sign is dropped, so -5 and 5 give the same text, and zero yields just " Only ".
        /// </summary>
        public static string GetNoInWords(this double d)
        {
            /// Get the Absolute Value first
            d = (Math.Abs(d));

            string returnString = "";
            string decimalValue;

            /// Add a prefix to ensure
            /// that we return 13 digits.
            string digits = ((long)d).ToString();
            // An integer part longer than 13 digits keeps only its lowest 13 digits; a shorter one
            // is zero-padded, so the fixed offsets below always fit.
            if (digits.Length > 13)
            {
                digits = digits.Substring(digits.Length - 13, 13);
            }
            if (digits.Length < 13) digits = digits.PadLeft(13, '0');

            // The groups are 2, 2, 2, 2, 2, 1 and 2 digits wide. For 1234567 the padded string is
            // 0000001234567, which gives 12 Lakhs, 34 Thousand, 5 Hundred and 67, read as Twelve
            // Lakhs Thirty Four Thousand Five Hundred Sixty Seven.
            string hundredCrores = digits.Substring(0, 2);
            string tenLakhCrores = digits.Substring(2, 2);
            string oneLakhCrores = digits.Substring(4, 2);
            string tenThousandCrores = digits.Substring(6, 2);
            string thousandCrores = digits.Substring(8, 2);
            string hundreds = digits.Substring(10, 1);
            string tensDigit = digits.Substring(11, 2);

            /// Get the decimal part.
            /// Ignoring the third decimal.
            if (d.ToString().Contains("."))
                decimalValue = string.Format("{0:0.000}", d).Substring(string.Format("{0:0.000}", d).IndexOf('.') + 1);
            else
                decimalValue = "00";


            // Three places are formatted but only the first two are kept, so 12.345 gives "34" and
            // reads as Thirty Four Paise.
            if (decimalValue.Length > 2)
                decimalValue = decimalValue.Substring(0, 2);

            /// Hundred Crores
            int surbees = Convert.ToInt16(hundredCrores);
            // Each group is at most two digits, so it fits Int16. A zero group is skipped entirely
            // and adds no label.
            if (surbees > 0)
                returnString = GetDigitInWords(surbees) + (surbees > 1 ? " HundredCrores " : " HundredCrores ");

            /// Hundreds of Crores
            surbees = Convert.ToInt16(tenLakhCrores);
            // This group gets the same label as the first group.
            if (surbees > 0)
                returnString += (GetDigitInWords(surbees) + (surbees > 1 ? " HundredCrores " : " HundredCrores "));

            /// Crores
            surbees = Convert.ToInt16(oneLakhCrores);
            if (surbees > 0)
                returnString += (GetDigitInWords(surbees) + (surbees > 1 ? " Crores " : " Crore "));

            /// Lakhs
            surbees = Convert.ToInt16(tenThousandCrores);
            if (surbees > 0)
                returnString += (GetDigitInWords(surbees) + (surbees > 1 ? " Lakhs " : " Lakh "));

            /// Thousands
            surbees = Convert.ToInt16(thousandCrores);
            if (surbees > 0)
                returnString += (GetDigitInWords(surbees) + (surbees > 1 ? " Thousand " : " Thousand "));

            /// Hundreds
            surbees = Convert.ToInt16(hundreds);
            if (surbees > 0)
                returnString += (GetDigitInWords(surbees) + (surbees > 1 ? " Hundred " : " Hundred "));

            /// Tens (deal with the exception (20-99)
            surbees = Convert.ToInt16(tensDigit);
            if (surbees > 0)
                returnString += GetDigitInWords(surbees) + (" ");

            /// Paise
            surbees = Convert.ToInt16(decimalValue);
            if (surbees > 0)
                returnString += (" and Paise " + GetDigitInWords(surbees) + (surbees > 0 ? " Paise" : " Paise"));

            // The suffix is always appended, even when every group and the paise are zero.
            returnString = returnString + " Only ";

            return returnString;
        }

        /// <summary>
        /// Returns words for 1 to 99, each ending in a space. Values below 1 give an empty string,
        /// and larger values are cut to their last two digits, so 345 is read as 45.
        /// </summary>
        public static string GetDigitInWords(int i)
        {
            if (i < 1) return "";
            string returnValue = "";
            if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }

            /// Single Digit Array
            string[] singleDigit = new string[] {   "", "One ", "Two ", "Three ", "Four ",
                                     "Five ", "Six ", "Seven ", "Eight ", "Nine " ,
                                     "Ten ", "Eleven ", "Twelve ", "Thirteen ",
                                     "Fourteen ", "Fifteen ", "Sixteen ",
                                     "Seventeen ", "Eighteen ", "Nineteen " };

            /// Double Digit Array
            string[] doubleDigit = new string[] { "", "", "Twenty ", "Thirty ", "Forty ",
                                     "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };



            /// Less than 20, so returns the direct single 
            /// digit array value
            if (i < 20) returnValue = singleDigit[i];

            /// Computes the double digit
            else
            {
                // For 45, t is 4, which selects "Forty ", and u is 5, which adds "Five ", with an
                // extra space between them. A round ten such as 40 adds only that space, since
                // singleDigit[0] is empty.
                string t = i.ToString().Substring(0, 1);
                returnValue = doubleDigit[Convert.ToInt32(t)];

                string u = i.ToString().Substring(1, 1);
                returnValue += " " + singleDigit[Convert.ToInt32(u)] + ("");
            }

            return returnValue;
        }
    }
}
