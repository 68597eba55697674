/*
 * Holds one row of an interest calculation report for an account and ledger date. Text columns
 * identify the account, client, branch and family. The amounts are Nullable<double>, so a missing
 * figure stays null instead of becoming zero. Every property reads its field directly and writes
 * through the SetValue inherited from modBase, passing the field by reference and the property
 * name. No interest, balance or opening figure is computed here; each is stored exactly as
 * assigned.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.ClientWiseDetails
{
    public class modInterestCalculation : modBase<modInterestCalculation>
    {
        private string _CACCOUNTCODE;
        private string _CCLIENTNAME;
        private string _CBRANCHCODE;
        private string _CFAMILYCODE;
        /// <summary>
        /// DLEDGERDATE is not nullable, so an unset row shows DateTime.MinValue, while the amounts
        /// beside it can be null.
        /// </summary>
        private System.DateTime _DLEDGERDATE;

        /// <summary>
        /// C# lifts arithmetic over nullable values. If NOPENING is 1000 and NDEBITAMT is null,
        /// NOPENING + NDEBITAMT is null, not 1000, so a caller summing these columns must use ?? 0
        /// wherever null should count as zero.
        /// </summary>
        private Nullable<double> _NOPENING;

        private Nullable<double> _NDEBITAMT;

        private Nullable<double> _NCREDITAMT;

        private Nullable<double> _NBALANCE;

        /// <summary>
        /// NINTAMOUNT is stored alongside NBALANCE, and nothing in this class recalculates it when
        /// the balance, debit or credit amounts change.
        /// </summary>
        private Nullable<double> _NINTAMOUNT;
        
        [Display(Name="CACCOUNTCODE")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }
        
        [Display(Name="CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        
        [Display(Name="CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        
        [Display(Name="CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get
            {
                return _CFAMILYCODE;
            }
            set
            {
                SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        
        [Display(Name="DLEDGERDATE")]
        public System.DateTime DLEDGERDATE
        {
            get
            {
                return _DLEDGERDATE;
            }
            set
            {
                SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE");
            }
        }
        
        [Display(Name="NOPENING")]
        public Nullable<double> NOPENING
        {
            get
            {
                return _NOPENING;
            }
            set
            {
                SetValue(ref _NOPENING, value, "NOPENING");
            }
        }
        
        [Display(Name="NDEBITAMT")]
        public Nullable<double> NDEBITAMT
        {
            get
            {
                return _NDEBITAMT;
            }
            set
            {
                SetValue(ref _NDEBITAMT, value, "NDEBITAMT");
            }
        }
        
        [Display(Name="NCREDITAMT")]
        public Nullable<double> NCREDITAMT
        {
            get
            {
                return _NCREDITAMT;
            }
            set
            {
                SetValue(ref _NCREDITAMT, value, "NCREDITAMT");
            }
        }
        
        [Display(Name="NBALANCE")]
        public Nullable<double> NBALANCE
        {
            get
            {
                return _NBALANCE;
            }
            set
            {
                SetValue(ref _NBALANCE, value, "NBALANCE");
            }
        }
        
        [Display(Name="NINTAMOUNT")]
        public Nullable<double> NINTAMOUNT
        {
            get
            {
                return _NINTAMOUNT;
            }
            set
            {
                SetValue(ref _NINTAMOUNT, value, "NINTAMOUNT");
            }
        }
    }
}
