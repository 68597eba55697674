/*
 * Turns a numeric amount into an English words string using Indian place groups (Kharab, Arab,
 * Crore, Lakh, Thousand, Hundred) and Rupee/Paise wording, inside a DevExpress report class. The
 * integer part is split into fixed-width digit groups, and each non-zero group goes through
 * GetDigitInWords followed by its scale word. The fraction is read separately from the number's
 * string form. Dispose releases the designer component container.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Resources;
using System.Linq;
using System.Web.UI;
using System.Web;
using System.ServiceModel;
using System.Web.Security;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for RptNeftRtgsLetter
    /// </summary>
    public partial class RptNeftRtgsLetter : XtraReport
    {
        /// <summary>
        /// Stays null unless something assigns it; Dispose only disposes it when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string GetNoInWords(double d)
        {
            string words = "";
            string sPaisa, paisa,  t, u, v, w, x, y;
            // The cast drops the fraction. Numbers longer than 13 digits keep only their lowest
            // 13, so higher places are lost rather than rejected.
            string sNo = ((long)d).ToString();
            if (sNo.Length > 13)
            {
                sNo = sNo.Substring(sNo.Length - 13, 13);
            }
            if (sNo.Length < 13)
                sNo = sNo.PadLeft(13, '0');
            // For example, 1234567.5 pads to "0000001234567", giving y="00", x="00", w="00",
            // v="12" (Lakh), u="34" (Thousand), t="5" (Hundred) and paisa="67".
            y = sNo.Substring(0, 2);
            x = sNo.Substring(2, 2);
            w = sNo.Substring(4, 2);
            v = sNo.Substring(6, 2);
            u = sNo.Substring(8, 2);
            t = sNo.Substring(10, 1);
            // Despite its name, paisa holds the last two integer digits, the tens and units of
            // rupees, not the fraction.
            paisa = sNo.Substring(11, 2);
            // The fractional digits come from the invariant string form of d, not by arithmetic.
            // With no separator they default to "00".
            string sd = d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (sd.Contains("."))
                sPaisa = sd.Substring(sd.IndexOf('.') + 1);
            else
                sPaisa = "00";
            // Extra digits are cut off, not rounded, so ".567" becomes "56". A single digit like
            // ".5" is padded to "50" and converts to 50.
            if (sPaisa.Length > 2)
                sPaisa = sPaisa.Substring(0, 2);
            sPaisa = sPaisa.PadRight(2, '0');
            // Zero groups are skipped entirely, so an amount of 0 yields only " Rupee Only".
            Int16 number = System.Convert.ToInt16(y);
            //ForIntegerNumbers
            if (number > 0)
                words = GetDigitInWords(number) + (number > 1 ? " Kharab" : " Kharab");
            number = System.Convert.ToInt16(x);
            if (number > 0)
                words = words + GetDigitInWords(number) + (number > 1 ? " Arab" : " Arab");
            number = System.Convert.ToInt16(w);
            if (number > 0)
                words = words + GetDigitInWords(number) + (number > 1 ? " Crore" : " Crore");
            number = System.Convert.ToInt16(v);
            if (number > 0)
                words = words + GetDigitInWords(number) + (number > 1 ? " Lakh" : " Lakh");
            number = System.Convert.ToInt16(u);
            if (number > 0)
                words = words + GetDigitInWords(number) + (number > 1 ? " Thousand" : " Thousand");
            number = System.Convert.ToInt16(t);
            if (number > 0)
                words = words + GetDigitInWords(number) + (number > 1 ? " Hundred" : " Hundred");
            number = System.Convert.ToInt16(paisa);
            if (number > 0)
                words = words + GetDigitInWords(number);
            // This is appended whether or not any integer words were produced.
            words += " Rupee";
            //For Number of Paisa
            number = System.Convert.ToInt16(sPaisa);
            // The Paise phrase is added only for a non-zero fraction, so 1234567.5 ends with " and
            // " plus the words for 50, then " Paise Only".
            if (number > 0)
                words = words + " and " + GetDigitInWords(number) + (number > 0 ? " Paise" : " Paise");
            words += " Only";
            return words;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container may never have been created, so the null check avoids calling
            // Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
