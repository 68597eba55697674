/*
 * Filter settings for a report run, built on ReportBase. They are two optional date ranges, a
 * nullable int FinancialDrCr, a condition and value pair held as text, several on/off flags, a
 * FinancialYear string and a list of modDPStatus entries. Scalar properties write through
 * SetValue, and StatusList uses a hand-written reference check before storing and calling
 * OnPropertyChanged. Nothing here validates a range or relates one setting to another.
 */
using System;
using System.Collections.Generic;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modTransactionHoldingFinanceParam : ReportBase
    {
        /// <summary>
        /// Both ends are nullable, so either may be left open; the class does not check that
        /// DTRANSFROMDATE is on or before DTRANSTODATE.
        /// </summary>
        private DateTime? _DTRANSFROMDATE;
        [Display(Name = "DTRANSFROMDATE")]
        public DateTime? DTRANSFROMDATE
        {
            get { return _DTRANSFROMDATE; }
            set { SetValue(ref _DTRANSFROMDATE, value, () => DTRANSFROMDATE); }
        }

        private DateTime? _DTRANSTODATE;
        [Display(Name = "DTRANSTODATE")]
        public DateTime? DTRANSTODATE
        {
            get { return _DTRANSTODATE; }
            set { SetValue(ref _DTRANSTODATE, value, () => DTRANSTODATE); }
        }

        /// <summary>
        /// Nullable&lt;int&gt; is the same as int?; null leaves it unset, while any int value,
        /// including 0 and negatives, is accepted.
        /// </summary>
        private Nullable<int> _FinancialDrCr;
        public Nullable<int> FinancialDrCr
        {
            get { return _FinancialDrCr; }
            set { SetValue(ref _FinancialDrCr, value, () => FinancialDrCr); }
        }

        private string _CFINANCIALCONDITION;
        [Display(Name = "CFINANCIALCONDITION")]
        public string CFINANCIALCONDITION
        {
            get { return _CFINANCIALCONDITION; }
            set { SetValue(ref _CFINANCIALCONDITION, value, () => CFINANCIALCONDITION); }
        }

        /// <summary>
        /// Kept as text, not a number; nothing here parses it, so empty or non-numeric input is
        /// stored as given.
        /// </summary>
        private string _CFINANCIALVALUE;
        [Display(Name = "CFINANCIALVALUE")]
        public string CFINANCIALVALUE
        {
            get { return _CFINANCIALVALUE; }
            set { SetValue(ref _CFINANCIALVALUE, value, () => CFINANCIALVALUE); }
        }

        /// <summary>
        /// The bool flags default to false and are not linked. Setting BISBOUNCE does not require
        /// DBOUNCEFROM or DBOUNCETO, and those dates can be set with the flag off.
        /// </summary>
        private bool _BISBOUNCE;
        public bool BISBOUNCE
        {
            get { return _BISBOUNCE; }
            set { SetValue(ref _BISBOUNCE, value, () => BISBOUNCE); }
        }

        private DateTime? _DBOUNCEFROM;
        [Display(Name = "DBOUNCEFROM")]
        public DateTime? DBOUNCEFROM
        {
            get { return _DBOUNCEFROM; }
            set { SetValue(ref _DBOUNCEFROM, value, () => DBOUNCEFROM); }
        }

        private DateTime? _DBOUNCETO;
        [Display(Name = "DBOUNCETO")]
        public DateTime? DBOUNCETO
        {
            get { return _DBOUNCETO; }
            set { SetValue(ref _DBOUNCETO, value, () => DBOUNCETO); }
        }

        private bool _BUNBILLEDCLIENT;
        public bool BUNBILLEDCLIENT
        {
            get { return _BUNBILLEDCLIENT; }
            set { SetValue(ref _BUNBILLEDCLIENT, value, () => BUNBILLEDCLIENT); }
        }

        /// <summary>
        /// BISHOLDING, BISTRANSACTION, BISFINANCE and BTRANSACTIONONLY are independent bools; the
        /// class allows any combination, including all false or all true.
        /// </summary>
        private bool _BISHOLDING;
        [Display(Name = "BISHOLDING")]
        public bool BISHOLDING
        {
            get { return _BISHOLDING; }
            set { SetValue(ref _BISHOLDING, value, () => BISHOLDING); }
        }

        private bool _BISTRANSACTION;
        [Display(Name = "BISTRANSACTION")]
        public bool BISTRANSACTION
        {
            get { return _BISTRANSACTION; }
            set { SetValue(ref _BISTRANSACTION, value, () => BISTRANSACTION); }
        }

        private bool _BISFINANCE;
        [Display(Name = "BISFINANCE")]
        public bool BISFINANCE
        {
            get { return _BISFINANCE; }
            set { SetValue(ref _BISFINANCE, value, () => BISFINANCE); }
        }

        private bool _BTRANSACTIONONLY;
        [Display(Name = "BTRANSACTIONONLY")]
        public bool BTRANSACTIONONLY
        {
            get { return _BTRANSACTIONONLY; }
            set { SetValue(ref _BTRANSACTIONONLY, value, () => BTRANSACTIONONLY); }
        }

        private bool _BISNSDL;
        [Display(Name = "BISNSDL")]
        public bool BISNSDL
        {
            get { return _BISNSDL; }
            set { SetValue(ref _BISNSDL, value, () => BISNSDL); }
        }

        private string _FinancialYear;
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, () => FinancialYear); }
        }

        private List<modDPStatus> _StatusList;
        public List<modDPStatus> StatusList
        {
            get { return _StatusList; }
            set
            {
                // Reference comparison, as List<T> has no == overload: reassigning the same list
                // returns early, and items added to it later raise no change event.
                if (StatusList == value) return;
                _StatusList = value;
                OnPropertyChanged(() => StatusList);
            }
        }
    }
}
