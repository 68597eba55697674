/*
 * Bundles the options for a report request on top of ReportBase: four strings (ISINCode, ISINName,
 * FinancialYear, GroupCode), seven bool switches and a raw byte array. Each property writes
 * through SetValue with its own name, and none reads or changes another. Nothing in this class
 * checks combinations of flags, so any rule about which switches go together must live in the code
 * that reads them.
 */
using Model.Settings;

namespace Model.MainReports
{
    public class TransactionReportParam : ReportBase
    {        
        private string _ISINCode;
        private string _ISINName;
        /// <summary>
        /// All seven flags default to false, so a new instance has every switch off until set.
        /// </summary>
        private bool _IsShowZero;
        private bool _IsPrePrintedHeader;
        private bool _IsUnBilledclient;
        private bool _IsLadgerBalance;
        private bool _IsOmitClient;
        private bool _IsSELVOTECFormat;
        private bool _IsAllHolding;
        /// <summary>
        /// FinancialYear and GroupCode are free text; nothing in this class checks their form, so
        /// any string, null included, is passed on to SetValue.
        /// </summary>
        private string _FinancialYear;
        private string _GroupCode;
        /// <summary>
        /// Holds raw bytes whose layout is not defined in this class.
        /// </summary>
        private byte[] _ClientTransactionList;

        public string FinancialYear
        {
            get
            {
                return _FinancialYear;
            }
            set
            {
                SetValue<string>(ref _FinancialYear, value, "FinancialYear");
            }
        }
        public string GroupCode
        {
            get
            {
                return _GroupCode;
            }
            set
            {
                SetValue<string>(ref _GroupCode, value, "GroupCode");
            }
        }
        public bool IsAllHolding
        {
            get
            {
                return _IsAllHolding;
            }
            set
            {
                SetValue<bool>(ref _IsAllHolding, value, "IsAllHolding");
            }
        }
        public bool IsSELVOTECFormat
        {
            get
            {
                return _IsSELVOTECFormat;
            }
            set
            {
                SetValue<bool>(ref _IsSELVOTECFormat, value, "IsSELVOTECFormat");
            }
        }
        public bool IsOmitClient
        {
            get
            {
                return _IsOmitClient;
            }
            set
            {
                SetValue<bool>(ref _IsOmitClient, value, "IsOmitClient");
            }
        }
        /// <summary>
        /// The names IsLadgerBalance and IsUnBilledclient keep their spelling, and the strings
        /// passed to SetValue match them letter for letter, so a rename must change both.
        /// </summary>
        public bool IsLadgerBalance
        {
            get
            {
                return _IsLadgerBalance;
            }
            set
            {
                SetValue<bool>(ref _IsLadgerBalance, value, "IsLadgerBalance");
            }
        }
        public bool IsUnBilledclient
        {
            get
            {
                return _IsUnBilledclient;
            }
            set
            {
                SetValue<bool>(ref _IsUnBilledclient, value, "IsUnBilledclient");
            }
        }
        public bool IsPrePrintedHeader
        {
            get
            {
                return _IsPrePrintedHeader;
            }
            set
            {
                SetValue<bool>(ref _IsPrePrintedHeader, value, "IsPrePrintedHeader");
            }
        }
        public bool IsShowZero
        {
            get
            {
                return _IsShowZero;
            }
            set
            {
                SetValue<bool>(ref _IsShowZero, value, "IsShowZero");
            }
        }
        public string ISINCode
        {
            get
            {
                return _ISINCode;
            }
            set
            {
                SetValue<string>(ref _ISINCode, value, "ISINCode");
            }
        }
        public string ISINName
        {
            get
            {
                return _ISINName;
            }
            set
            {
                SetValue<string>(ref _ISINName, value, "ISINName");
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing into the returned
        /// array changes this object's data without any call to SetValue.
        /// </summary>
        public byte[] ClientTransactionList
        {
            get
            {
                return _ClientTransactionList;
            }
            set
            {
                SetValue<byte[]>(ref _ClientTransactionList, value, "ClientTransactionList");
            }
        }

    }
}
