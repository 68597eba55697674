/*
 * Carries one financial statement entry with per-entry fields (ledger date, voucher, bank, cheque,
 * narration, debit and credit amounts). Alongside them sit fields named for report settings: firm,
 * financial year, client and family code ranges, date range, sort order, screen flags and branch.
 * Every member is a private field behind a plain get/set property, with no validation, defaulting
 * or change notification, so each value reads back exactly as last assigned.
 * WrapperClientwiseFinancial holds lists of these objects.
 */
using System;

namespace Model.MainReports
{
    public class modFinancialStatement
    {
        /// <summary>
        /// Unassigned fields keep their C# defaults: zero for ints and doubles, false for bools,
        /// null for strings and DateTime.MinValue for dates. This differs from modDate, whose
        /// getters replace MinValue with the current time.
        /// </summary>
        private int _FirmNumber;
        private string _ClientCode;
        private string _FromClientCode;
        private string _FinancialYear;
        /// <summary>
        /// _P_EntireClient surfaces as the property p_EntireClient with a lowercase first letter.
        /// </summary>
        private bool _P_EntireClient;
        private int _SortOrder;
        private bool _IsScreen;
        private string _ScreenCode;
        private DateTime _FromDate;
        private DateTime _ToDate;
        private string _AccountNo;
        private string _AccountName;
        private DateTime _LedgerDate;
        private string _VoucherNO;
        private string _Bank;
        private string _Cheque;
        /// <summary>
        /// _Narration is exposed as DescriptionNarration, not Narration, so code that binds by name
        /// must use that property name.
        /// </summary>
        private string _Narration;
        /// <summary>
        /// The amounts are doubles while _DrTotal and _CrTotal are strings, so totals must be
        /// parsed before any arithmetic, whereas the amounts can be added directly.
        /// </summary>
        private double _DrAmount;
        private double _CrAmount;
        /// <summary>
        /// _Cr and _Bal back FinalDrCr and OpeningBal, so searching for the field names will not
        /// find those properties.
        /// </summary>
        private string _Cr;
        private string _Bal;
        private string _DrTotal;
        private string _CrTotal;
        /// <summary>
        /// _LcFileName is exposed through lcFileName with a lowercase first letter, unlike the
        /// same-named property on WrapperClientwiseFinancial. Reflection by name is case-sensitive
        /// by default, so the exact casing matters.
        /// </summary>
        private string _LcFileName;
        private string _ClientAddress3;
        private string _ClientAddress2;
        private string _ClientAddress1;
        private int _NEntryCode;
        private string _UDSClientID;
        private string _Operation;
        private string _Value;
        private string _Symbol;
        private string _FieldName;
        private string _BranchName;
        private string _ToClientName;
        private string _ClientName;
        private string _ToClientCode;
        private string _ToFamilyCode;
        private string _FromFamilyCode;
        private string _BranchCode;

        public string BranchCode
        {
            get { return _BranchCode; }
            set { _BranchCode = value; }
        }
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        /// <summary>
        /// Family codes form a From/To pair of independent strings. Nothing here checks that both
        /// are set or that From sorts before To.
        /// </summary>
        public string FromFamilyCode
        {
            get { return _FromFamilyCode; }
            set { _FromFamilyCode = value; }
        }
        public string ToFamilyCode
        {
            get { return _ToFamilyCode; }
            set { _ToFamilyCode = value; }
        }
        /// <summary>
        /// ClientCode is a separate field from FromClientCode and ToClientCode; setting one never
        /// fills the others.
        /// </summary>
        public string ClientCode
        {
            get { return _ClientCode; }
            set { _ClientCode = value; }
        }
        public string ToClientCode
        {
            get { return _ToClientCode; }
            set { _ToClientCode = value; }
        }
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        public string ToClientName
        {
            get { return _ToClientName; }
            set { _ToClientName = value; }
        }
        /// <summary>
        /// FieldName, Symbol, Value and Operation are four unrelated strings in this class. Any
        /// meaning they have together comes from the code that reads them.
        /// </summary>
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public string Operation
        {
            get { return _Operation; }
            set { _Operation = value; }
        }
        public string UDSClientID
        {
            get { return _UDSClientID; }
            set { _UDSClientID = value; }
        }
        public string ClientAddress1
        {
            get { return _ClientAddress1; }
            set { _ClientAddress1 = value; }
        }
        public string ClientAddress2
        {
            get { return _ClientAddress2; }
            set { _ClientAddress2 = value; }
        }
        public string ClientAddress3
        {
            get { return _ClientAddress3; }
            set { _ClientAddress3 = value; }
        }
        public string lcFileName
        {
            get { return _LcFileName; }
            set { _LcFileName = value; }
        }
        public int NEntryCode
        {
            get { return _NEntryCode; }
            set { _NEntryCode = value; }
        }
         public int FirmNumber
        {
            get { return _FirmNumber; }
            set { _FirmNumber = value; }
        }
            public string FromClientCode
        {
            get { return _FromClientCode; }
            set { _FromClientCode = value; }
        }
             public string FinancialYear
        {
            get { return _FinancialYear; }
            set { _FinancialYear = value; }
        }
         public bool p_EntireClient
        {
            get { return _P_EntireClient; }
            set { _P_EntireClient = value; }
        }
        public int SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
        public bool IsScreen
        {
            get { return _IsScreen; }
            set { _IsScreen = value; }
        }
        public string ScreenCode
        {
            get { return _ScreenCode; }
            set { _ScreenCode = value; }
        }
        /// <summary>
        /// FromDate and ToDate are neither ordered nor clamped. An unset FromDate stays
        /// DateTime.MinValue rather than being replaced.
        /// </summary>
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }
        public string AccountNo
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
        }
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }
        public DateTime LedgerDate
        {
            get { return _LedgerDate; }
            set { _LedgerDate = value; }
        }
        public string VoucherNO
        {
            get { return _VoucherNO; }
            set { _VoucherNO = value; }
        }
        public string Bank
        {
            get { return _Bank; }
            set { _Bank = value; }
        }
        public string Cheque
        {
            get { return _Cheque; }
            set { _Cheque = value; }
        }
        public string DescriptionNarration
        {
            get { return _Narration; }
            set { _Narration = value; }
        }
        /// <summary>
        /// Stored as double, so decimal fractions such as 0.1 + 0.2 are not exact; rounding is left
        /// to whoever formats the value.
        /// </summary>
        public double DrAmount
        {
            get { return _DrAmount; }
            set { _DrAmount = value; }
        }
        public double CrAmount
        {
            get { return _CrAmount; }
            set { _CrAmount = value; }
        }
        public string FinalDrCr
        {
            get { return _Cr; }
            set { _Cr = value; }
        }
         /// <summary>
         /// The opening balance is held as a string and carries whatever text the caller assigned,
         /// so it cannot be used in arithmetic without parsing.
         /// </summary>
         public string OpeningBal
        {
            get { return _Bal; }
            set { _Bal = value; }
        }
        
          public string DrTotal
        {
            get { return _DrTotal; }
            set { _DrTotal = value; }
        }
        
        public string CrTotal
        {
            get { return _CrTotal; }
            set { _CrTotal = value; }
        }


    }
}
