/*
 * Carries the options for the global bill report: boolean flags, one per section or layout named
 * by its property, plus a financial year, a group code, an optional bounce-email date range and
 * the report name. Every property except ReportName stores its value through SetValue, inherited
 * from ReportBase, passing the backing field by reference and the property's own name as a string.
 * The bounce-email dates depend on IsBounceEmail. Turning that flag off clears both dates. Their
 * getters turn DateTime.MinValue into null, so readers see either a real date or null.
 */
using System.Xml.Serialization;
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class GlobalBillReportParam : ReportBase
    {        
        /// <summary>
        /// Each flag below follows the same pattern: a private field defaulting to false, and a
        /// property whose setter hands the field and the exact property name to SetValue. Renaming
        /// a property therefore means changing the string too.
        /// </summary>
        private bool _IsPrintBillSummary;
        public bool IsPrintBillSummary
        {
            get { return _IsPrintBillSummary; }
            set { SetValue(ref _IsPrintBillSummary, value, "IsPrintBillSummary"); }
        }

        private bool _IsPrintClientwiseList;
        public bool IsPrintClientwiseList
        {
            get { return _IsPrintClientwiseList; }
            set { SetValue(ref _IsPrintClientwiseList, value, "IsPrintClientwiseList"); }
        }
        
        private bool _IsHoldingStatement;
        public bool IsHoldingStatement
        {
            get { return _IsHoldingStatement; }
            set { SetValue(ref _IsHoldingStatement, value, "IsHoldingStatement"); }
        }

        private bool _IsAllBill;
        public bool IsAllBill
        {
            get { return _IsAllBill; }
            set { SetValue(ref _IsAllBill, value, "IsAllBill"); }
        }
              
        private bool _IsAcknowledgement;
        public bool IsAcknowledgement
        {
            get { return _IsAcknowledgement; }
            set { SetValue(ref _IsAcknowledgement, value, "IsAcknowledgement"); }
        }

        private bool _IsPrintFinancialStatement;
        public bool IsPrintFinancialStatement
        {
            get { return _IsPrintFinancialStatement; }
            set { SetValue(ref _IsPrintFinancialStatement, value, "IsPrintFinancialStatement"); }
        }

        private bool _IsPrintAccountTransaction;
        public bool IsPrintAccountTransaction
        {
            get { return _IsPrintAccountTransaction; }
            set { SetValue(ref _IsPrintAccountTransaction, value, "IsPrintAccountTransaction"); }
        }

        private bool _IsTransactionStatementAll;
        public bool IsTransactionStatementAll
        {
            get { return _IsTransactionStatementAll; }
            set { SetValue(ref _IsTransactionStatementAll, value, "IsTransactionStatementAll"); }
        }
                
        private bool _IsTransactionStatementCharged;
        public bool IsTransactionStatementCharged
        {
            get { return _IsTransactionStatementCharged; }
            set { SetValue(ref _IsTransactionStatementCharged, value, "IsTransactionStatementCharged"); }
        }

        private bool _IsAccountingInformation;
        public bool IsAccountingInformation
        {
            get { return _IsAccountingInformation; }
            set { SetValue(ref _IsAccountingInformation, value, "IsAccountingInformation"); }
        }

        /// <summary>
        /// FinancialYear and GroupCode are plain strings with no format check here; null is allowed
        /// and passed on as is.
        /// </summary>
        private string _FinancialYear;
        public string FinancialYear
        {
          get { return _FinancialYear; }
          set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private string _GroupCode;
        public string GroupCode
        {
            get { return _GroupCode; }
            set { SetValue(ref _GroupCode, value, "GroupCode"); }
        }

        /// <summary>
        /// The three format flags are separate booleans, and nothing in this class stops more than
        /// one being true at once, so whoever reads them decides which one wins.
        /// </summary>
        private bool _IsSELVOTECFormat;
        public bool IsSELVOTECFormat
        {
            get { return _IsSELVOTECFormat; }
            set { SetValue(ref _IsSELVOTECFormat, value, "IsSELVOTECFormat"); }
        }      

        private bool _IsSELVOTECFormatWithCharges;  
        public bool IsSELVOTECFormatWithCharges
        {
            get { return _IsSELVOTECFormatWithCharges; }
            set { SetValue(ref _IsSELVOTECFormatWithCharges, value, "IsSELVOTECFormatWithCharges"); }
        }

        private bool _IsPRIDERAFormat;
        public bool IsPRIDERAFormat
        {
            get { return _IsPRIDERAFormat; }
            set { SetValue(ref _IsPRIDERAFormat, value, "IsPRIDERAFormat"); }
        }

        private bool _IsAMCInTransaction;
        public bool IsAMCInTransaction
        {
            get { return _IsAMCInTransaction; }
            set { SetValue(ref _IsAMCInTransaction, value, "IsAMCInTransaction"); }
        }

        private bool _IsBounceEmail;
        public bool IsBounceEmail
        {
            get { return _IsBounceEmail; }
            set
            {
                SetValue(ref _IsBounceEmail, value, "IsBounceEmail");
                // SetValue runs first, then a false value also resets the date range; setting true
                // leaves any existing dates untouched.
                if (!value)
                {
                    // Assigns through the properties, so both dates go through SetValue:
                    // BounceEmailToDate is set to null first, then BounceEmailFromDate receives
                    // the result of that assignment, which is also null.
                    BounceEmailFromDate = BounceEmailToDate = null;
                }
            }
        }

        private DateTime? _BounceEmailToDate;
        public DateTime? BounceEmailToDate
        {
            // A stored DateTime.MinValue reads back as null. A stored null also reads back as
            // null, because the lifted comparison with MinValue is false. Any other date is
            // returned unchanged.
            get { return _BounceEmailToDate == DateTime.MinValue ? null : (DateTime?)_BounceEmailToDate; }
            set { SetValue(ref _BounceEmailToDate, value, "BounceEmailToDate"); }
        }

        private DateTime? _BounceEmailFromDate;
        public DateTime? BounceEmailFromDate
        {
            // Same rule as BounceEmailToDate: MinValue and null both read as null.
            get { return _BounceEmailFromDate == DateTime.MinValue ? null : (DateTime?)_BounceEmailFromDate; }
            set { SetValue(ref _BounceEmailFromDate, value, "BounceEmailFromDate"); }
        }

        private bool _IsUnBilled;
        public bool IsUnBilled
        {
            get { return _IsUnBilled; }
            set { SetValue(ref _IsUnBilled, value, "IsUnBilled"); }
        }

        private bool _IsShowFinancialBegin;
        public bool IsShowFinancialBegin
        {
            get { return _IsShowFinancialBegin; }
            set { SetValue(ref _IsShowFinancialBegin, value, "IsShowFinancialBegin"); }
        }

        private bool _IsIncludeClosedAcc;
        public bool IsIncludeClosedAcc
        {
            get { return _IsIncludeClosedAcc; }
            set { SetValue(ref _IsIncludeClosedAcc, value, "IsIncludeClosedAcc"); }
        }

        private bool _IsGSTBill;
        public bool IsGSTBill
        {
            get { return _IsGSTBill; }
            set { SetValue(ref _IsGSTBill, value, "IsGSTBill"); }
        }

        /// <summary>
        /// ReportName is the one property whose setter writes the field directly instead of calling
        /// SetValue.
        /// </summary>
        private ReportName _ReportName;
        public  ReportName ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }
    }
}
