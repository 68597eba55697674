namespace AldeRia.Common.CommonConstants
{
    /// <summary>The constants MyService's net-position export reads through `using static` of these two classes:
    /// the PDF extension, the output path pattern (download folder, client code, unique key), the "all" caption,
    /// the date format, and the report options (OptType values) that choose its layout.</summary>
    public static partial class Constants
    {
        public static class AppConstants
        {
            public const string PDFExt = ".pdf";
        }

        public enum CashSegNetPos
        {
            STANDARD, PAYMENT, RECEIPTS, PLNEGBRO, PLPOSBRO, RETPROBRO, PLPAYREC, PLCUMSUM, CUMSTD, PLPOSSUM, PLNEGSUM, FULLSUM, PSUMBRO,
            CASHGLOBAL, CASHSUMMARY, FOSUMMARY, COMSUMMARY, CURSUMMARY, STTSUMMARY, GLOBALCHARGE, GLOBALPOS, GLOBALTR, ARBFORWARDBILLS,
            ARBPOSITIONS, ARBSUMMARY, PERDWISECOST, PERDWISECOSTC, PERDWISECOSTCS, PERDWISECOSTG, PERDWISECOSTOS, PERDWISECOSTS, SHORTLONGTERMSUMM
        }
    }

    public static partial class GlobalConstants
    {
        public static class ConstantStrings
        {
            public const string INTERNETPATH = "{0}{1}_{2}";
            public const string ALL = "ALL";
            public const string DATEFORMAT = "dd/MM/yyyy";
            public const string YES = "YES";
            public const string NO = "NO";
        }
    }
}
