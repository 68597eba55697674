using System;

namespace BLL
{
    /// <summary>Helpers the printed vouchers, cheques and journals share: an amount in words in the
    /// Indian system (crore, lakh, thousand, hundred), e.g. 123456.5 gives
    /// "One Lakh Twenty Three Thousand Four Hundred Fifty Six and Fifty Paise Only".</summary>
    public static partial class MyReportExtn
    {
        private static readonly string[] gaOnes = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] gaTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string GetNoInWords(double tnAmount)
        {
            long lnPaiseAll = (long)Math.Round(Math.Abs(tnAmount) * 100, MidpointRounding.AwayFromZero);
            long lnRupees = lnPaiseAll / 100;
            int lnPaise = (int)(lnPaiseAll % 100);
            string lcWords = "";
            long[] laUnits = { 10000000, 100000, 1000, 100 };
            string[] laNames = { "Crore", "Lakh", "Thousand", "Hundred" };
            for (int i = 0; i < laUnits.Length; i++)
            {
                long lnPart = lnRupees / laUnits[i];
                lnRupees %= laUnits[i];
                if (lnPart > 0) lcWords += (i == 0 ? GetNoInWords(lnPart).Replace(" Only", "") : TwoDigits((int)lnPart)) + " " + laNames[i] + " ";
            }
            lcWords += TwoDigits((int)lnRupees);
            lcWords = lcWords.Trim();
            if (lnPaise > 0) lcWords = (lcWords.Length > 0 ? lcWords + " and " : "") + TwoDigits(lnPaise) + " Paise";
            return lcWords.Length > 0 ? lcWords + " Only" : "";
        }

        private static string TwoDigits(int tnValue)
        {
            return tnValue < 20 ? gaOnes[tnValue] : (gaTens[tnValue / 10] + " " + gaOnes[tnValue % 10]).Trim();
        }
    }
}
