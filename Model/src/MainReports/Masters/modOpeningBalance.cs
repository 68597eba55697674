/*
 * Holds one row of the opening balance report: an account code, a client name, a branch code and
 * name, and separate nullable debit and credit amounts. Every setter passes its backing field, the
 * value and the property name to SetValue from modBase<modOpeningBalance>. Nothing here nets debit
 * against credit, so both, either or neither may be set.
 */
#region Using Directives

using System.ComponentModel.DataAnnotations;

using Model.Settings;

#endregion

namespace Model.MainReports.Masters
{
    public class modOpeningBalance : modBase<modOpeningBalance>
    {

        #region Fields
        private string _CACCOUNTCODE;

        private string _CCLIENTNAME;

        private string _CBRANCHCODE;

        private string _CBRANCHNAME;

        /// <summary>
        /// Debit and credit are nullable, so a side with no amount can stay null. Unlike the
        /// balance sheet amounts, a 0 assigned here is stored as 0, not turned into null.
        /// </summary>
        private double? _NDEBIT;

        private double? _NCREDIT;
        #endregion

        #region Properties
        /// <summary>
        /// The Display names in this class are lower-case forms of the property names.
        /// </summary>
        [Display(Name = "caccountcode")]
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

        [Display(Name = "cclientname")]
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

        [Display(Name = "cbranchcode")]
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

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");

            }
        }

        [Display(Name = "ndebit")]
        public double? NDEBIT
        {
            get
            {
                return _NDEBIT;
            }
            set
            {
                SetValue(ref _NDEBIT, value, "NDEBIT");

            }
        }

        [Display(Name = "ncredit")]
        public double? NCREDIT
        {
            get
            {
                return _NCREDIT;
            }
            set
            {
                SetValue(ref _NCREDIT, value, "NCREDIT");

            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Empty constructor: all six fields start as null until assigned.
        /// </summary>
        public modOpeningBalance() { }
        #endregion
    }
}
