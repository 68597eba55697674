/*
 * Holds one client's valuation record as a bindable model: the client ID and name, a valuation
 * date, the total, debt and non-debt securities values, and a flag. Each setter goes through
 * modBase.SetValue, which stores the value and raises PropertyChanged under the given name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Files
{
    public class modBSDAValuation : modBase<modBSDAValuation>
    {
        #region Member
        private string _CCLIENTID;
        private string _CCLIENTNAME;
        private DateTime _DVALUATIONDATE;
        private decimal _NVALUATION;
        private decimal _NDEBTSECURITIESVALUATION;
        private decimal _NNONDEBTSECURITIESVALUATION;
        private string _CBSDAFLAG;

        /// <summary>
        /// Result is an auto-property, so changing it raises no PropertyChanged and bound views do
        /// not refresh.
        /// </summary>
        public string Result { get; set; }
        public string CCLIENTID
        {
            get
            {
                return _CCLIENTID;
            }
            set
            {
                // The name is passed as a literal, which overrides CallerMemberName, so renaming a
                // property means updating this string as well.
                SetValue(ref _CCLIENTID, value, "CCLIENTID");
            }
        }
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
        /// <summary>
        /// The date is not nullable, so an unset date holds DateTime.MinValue. BeginEdit counts it
        /// as empty only when the current culture formats it as its listed midnight string.
        /// </summary>
        public DateTime DVALUATIONDATE
        {
            get
            {
                return _DVALUATIONDATE;
            }
            set
            {
                SetValue(ref _DVALUATIONDATE, value, "DVALUATIONDATE");
            }
        }
        /// <summary>
        /// Decimals start at 0, which BeginEdit's empty check treats as blank.
        /// </summary>
        public decimal NVALUATION
        {
            get
            {
                return _NVALUATION;
            }
            set
            {
                SetValue(ref _NVALUATION, value, "NVALUATION");
            }
        }
        public decimal NDEBTSECURITIESVALUATION
        {
            get
            {
                return _NDEBTSECURITIESVALUATION;
            }
            set
            {
                SetValue(ref _NDEBTSECURITIESVALUATION, value, "NDEBTSECURITIESVALUATION");
            }
        }
        public decimal NNONDEBTSECURITIESVALUATION
        {
            get
            {
                return _NNONDEBTSECURITIESVALUATION;
            }
            set
            {
                SetValue(ref _NNONDEBTSECURITIESVALUATION, value, "NNONDEBTSECURITIESVALUATION");
            }
        }
        public string CBSDAFLAG
        {
            get
            {
                return _CBSDAFLAG;
            }
            set
            {
                SetValue(ref _CBSDAFLAG, value, "CBSDAFLAG");
            }
        }
        #endregion
    }
}
