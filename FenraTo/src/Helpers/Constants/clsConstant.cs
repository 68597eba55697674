// Constants of the portfolio report (CashDerFinPortfolioRpt) and of the span interest service
// (MyService.SpanInterestPdf.cs). Table names, binding property, amount format and parameter names follow their
// use; the caption text no use shows (Money) is a hidden string and holds "".
using System;

namespace SolvoRa.Report
{
    public static class clsConstant
    {
        /// <summary>
        /// Fixed carriage return plus line feed, unlike clsConstants.NEWLINE, which follows
        /// Environment.NewLine and is a bare line feed on Unix.
        /// </summary>
        public const string CrLf = "\r\n";
        public const string Money = "";
        public const string T_Portf = "Portf";
        public const string T_ELM = "ELM";
        public const string T_BillAge = "BillAge";
        public const string T_VAR = "VAR";
        public const string T_FOBill = "FOBill";
        public const string T_CashBill = "CashBill";
        public const string T_OpTrade = "OpTrade";
        public const string T_Exwise = "Exwise";
        public const string T_MTM = "MTM";
        public const string T_Gross = "Gross";
        public const string T_Top5 = "Top5";
        public const string Text = "Text";
        /// <summary>
        /// Composite format for string.Format: 1234.5 gives 1,234.50 under en-US, always two
        /// decimals, with group and decimal separators taken from the current culture.
        /// </summary>
        public const string AmountFormat = "{0:n2}";
        public const string Column = "Column";
        public const string Column1 = "Column1";
        public const string Column2 = "Column2";
        public const string Column3 = "Column3";
        public const string Column4 = "Column4";
        public const string Column5 = "Column5";
        /// <summary>
        /// One-character sign strings; minus has the same text as EQUASIGN below.
        /// </summary>
        public const string add = "+";
        public const string minus = "-";
    }

    public static class clsAddonConstants
    {
        public const string COMPARE_SPAN_INTEREST_CLIENT_FILTER = "CLIENT";
        public const string COMPARE_SPAN_INTEREST_BOID_FILTER = "BOID";
        // "^[" + first letter + "-" + second letter + "]": names starting within the letter range
        public const string STARTS_WITH_REGEX_EXPRESSION = "^[";
        /// <summary>
        /// Joining "^[", "A", this "-", "M" and "]" gives ^[A-M], which Regex matches when the
        /// first character lies from A to M; matching is case-sensitive by default, so a lowercase
        /// first letter falls outside.
        /// </summary>
        public const string EQUASIGN = "-";
        public const string ENDS_WITH_REGEX_EXPRESSION = "]";
        /// <summary>
        /// MMM prints the culture's abbreviated month name, so the text varies with culture;
        /// clsConstants holds the same pattern.
        /// </summary>
        public const string C_DATE_FORMAT_DDMMMYYYY = "dd-MMM-yyyy";
        /// <summary>
        /// {0} and {1} take the start and end texts; the FROM format prefixes "From", the TO format
        /// gives only "{0} To {1}".
        /// </summary>
        public const string TRANS_RANGE_PRINT_FROM_FORMAT = "From {0} To {1}";
        public const string TRANS_RANGE_PRINT_TO_FORMAT = "{0} To {1}";

        // SpanInterest report parameters
        public const string PROPERTY_START_DATE = "StartDate";
        /// <summary>
        /// FromToDate and From_To_Date differ only by underscores, so they are two separate
        /// parameter keys.
        /// </summary>
        public const string PROPERTY_END_DATE = "EndDate";
        public const string PROPERTY_FIRM_NAME = "FirmName";
        public const string PROPERTY_COMPANY_NAME = "CompanyName";
        public const string PROPERTY_INN_NUMBER = "InnNumber";
        public const string PROPERTY_INN_ADDRESS = "InnAddress";
        public const string PROPERTY_INN_ADDRESS2 = "InnAddress2";
        public const string PROPERTY_REG_ADDRESS = "RegAddress";
        public const string PROPERTY_FROMTO_DATE = "FromToDate";
        public const string PROPERTY_FROM_TO_DATE = "From_To_Date";
        public const string PROPERTY_EXCHANGE_NAME = "ExchangeName";
        public const string PROPERTY_ADDRESS1 = "Address1";
        public const string PROPERTY_ADDRESS2 = "Address2";
        public const string PROPERTY_ADDRESS3 = "Address3";
        public const string PROPERTY_ADDRESS4 = "Address4";
        public const string PROPERTY_ADDRESS5 = "Address5";
        public const string PROPERTY_ADDRESS_RIGHT1 = "AddressRight1";
        public const string PROPERTY_QS = "QS";
    }

    public static class clsConstants
    {
        /// <summary>
        /// Read once when the class initialises, then fixed for the process.
        /// </summary>
        public static readonly string NEWLINE = Environment.NewLine;
        public const string C_DATE_FORMAT_DDMMMYYYY = "dd-MMM-yyyy";
        // bllBase/XmlFileWriter.ListToXml saves "<name>.xml"
        public const string C_DPD_EXTENSION = ".xml";
        /// <summary>
        /// Same text as Enumrations.FileExtensions.pdf.
        /// </summary>
        public const string C_FILE_FORMAT_PDF = ".pdf";
        public const string C_FILE_FORMAT_DAT = ".dat";
        public const string C_EXCHANGE_CODE_KEY = "";
    }

    public static class clsEnums
    {
        public enum ExchangeSetup { NSE = 1 }
        /// <summary>
        /// Zero is also default(ExchangeSegments), so an unset value already reads as DEFAULT; NSE
        /// above is pinned to 1.
        /// </summary>
        public enum ExchangeSegments { DEFAULT = 0 }
    }
}
