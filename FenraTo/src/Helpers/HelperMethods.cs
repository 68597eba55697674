// Shared helpers of the report code: firm logo paths, the column names of the DP instruction
// tables, and null-safe converters of data-row values.
using System;
using System.IO;

namespace ExtensionMethods
{
    public static partial class HelperMethods
    {
        // Column names of the POA to NBFC beneficiary instruction rows.
        public const string Input_Clientid = "CLIENTID";
        /// <summary>
        /// Input_Serial and Output_Serial hold the same text, and Input_Dpid matches FN.DPID, so
        /// each pair reaches the same column in any table that has it.
        /// </summary>
        public const string Input_Dpid = "DPID";
        public const string Input_Serial = "SERIAL";
        public const string Input_CintAddress1 = "CINTADDRESS1";
        public const string Input_CintAddress2 = "CINTADDRESS2";
        public const string Output_Compcode = "COMPCODE";
        public const string Output_Egroup = "EGROUP";
        public const string Output_Exchcode = "EXCHCODE";
        public const string Output_Givdepository = "GIVDEPOSITORY";
        public const string Output_Givqty = "GIVQTY";
        public const string Output_Isincode = "ISINCODE";
        public const string Output_Serial = "SERIAL";
        public const string Output_Shortscrip = "SHORTSCRIP";
        public const string Output_Subtrans = "SUBTRANS";
        public const string Output_Transaction = "TRANSACTION";
        public const string Output_Tratrx = "TRATRX";
        public const string Output_Trfegroup = "TRFEGROUP";
        public const string Output_Trfvallan = "TRFVALLAN";
        public const string Output_Vallan = "VALLAN";

        /// <summary>
        /// Path of the firm's logo under the web root's ClientLogo folder (FIRM.jpg/.png/.bmp);
        /// "" when the firm has none, so the report keeps the logo of its layout.
        /// </summary>
        public static string ClientLogoUrl(this string FirmNumber) { return LogoFile(FirmNumber, ""); }
        /// <summary>
        /// The numbered variants search FIRM_1, FIRM_2 and FIRM_3 with the same extensions; firm 12
        /// with suffix _2 first tries 12_2.jpg.
        /// </summary>
        public static string ClientLogoUrl1(this string FirmNumber) { return LogoFile(FirmNumber, "_1"); }
        public static string ClientLogoUrl2(this string FirmNumber) { return LogoFile(FirmNumber, "_2"); }
        public static string ClientLogoUrl3(this string FirmNumber) { return LogoFile(FirmNumber, "_3"); }
        /// <summary>
        /// The int overload uses ToString, so firm 7 looks for 7.jpg and the rest.
        /// </summary>
        public static string ClientLogoUrl(this int FirmNumber) { return LogoFile(FirmNumber.ToString(), ""); }

        private static string LogoFile(string lcFirmNumber, string lcSuffix)
        {
            // A null, empty or blank firm number returns "" before any disk access.
            if (string.IsNullOrWhiteSpace(lcFirmNumber))
                return "";
            // The folder is resolved from the application base directory, not the current working
            // directory.
            string lcFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientLogo");
            // Extensions are tried in this order and the first file that exists wins, so a .jpg
            // hides a .png of the same name.
            foreach (string lcExt in new[] { ".jpg", ".png", ".bmp", ".gif" })
            {
                // The firm number is trimmed, so " 12 " still finds 12.jpg; on a case-sensitive
                // file system the file name's case must match.
                string lcFile = Path.Combine(lcFolder, lcFirmNumber.Trim() + lcSuffix + lcExt);
                if (File.Exists(lcFile))
                    return lcFile;
            }
            return "";
        }

        public static double ConvertToDouble(this object value)
        {
            if (value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "")
                return 0;
            return Convert.ToDouble(value);
        }

        public static string ConvertToString(this object value)
        {
            // Only null and DBNull become ""; blank text comes back unchanged, not trimmed.
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value);
        }

        public static DateTime ConvertToDateTime(this object value)
        {
            // A missing date comes back as DateTime.MinValue, so it is told apart by comparing
            // with that value rather than with null.
            if (value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "")
                return DateTime.MinValue;
            return Convert.ToDateTime(value);
        }

        public static int ConvertToInt(this object value)
        {
            // Convert.ToInt32 rounds a double to the nearest even number (12.5 gives 12, 13.5
            // gives 14) but throws on the text "12.5".
            if (value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "")
                return 0;
            return Convert.ToInt32(value);
        }
    }
}
