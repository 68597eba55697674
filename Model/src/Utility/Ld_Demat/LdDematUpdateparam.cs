/*
 * Collects the settings for an update run on top of ReportBase: a connection string, a firm
 * number, a file name, a type selector and a delete option. Each is written through SetValue with
 * its property name.
 */
using Model.MainReports;
using Model.Settings;

namespace Model.Utility.Ld_Demat
{
    public class LdDematUpdateparam : ReportBase
    {
        /// <summary>
        /// The connection string is kept as a plain string and set the same way as every other
        /// field.
        /// </summary>
        string _LDConnectionString;
        public string LDConnectionString
        {
            get { return _LDConnectionString; }
            set { SetValue(ref _LDConnectionString, value, "LDConnectionString"); }
        }

        string _LDFirmNumber;
        public string LDFirmNumber
        {
            get { return _LDFirmNumber; }
            set { SetValue(ref _LDFirmNumber, value, "LDFirmNumber"); }
        }

        string _CFileName;
        public string CFileName
        {
            get { return _CFileName; }
            set { SetValue(ref _CFileName, value, "CFileName"); }
        }

        private LdDematType _LdDematType;

        public LdDematType LdDematType
        {
            get { return _LdDematType; }
            set { SetValue(ref _LdDematType, value, "LdDematType"); }
        }

        /// <summary>
        /// The delete option is a free string, and no value is checked here.
        /// </summary>
        string _LDDeleteOptionType;

        public string LDDeleteOptionType
        {
            get { return _LDDeleteOptionType; }
            set { SetValue(ref _LDDeleteOptionType, value, "LDDeleteOptionType"); }
        }
    }
}
