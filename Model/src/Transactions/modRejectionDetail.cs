/*
 * Pairs a rejection code with its reason text as two labelled modBase properties, each stored
 * through SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Helper;

namespace Model.Transactions
{
    /// <summary>
    /// Uses the same self-referencing modBase pattern as the other transaction models, so SetValue
    /// comes from that base.
    /// </summary>
    public class modRejectionDetail : modBase<modRejectionDetail>
    {

        #region Member Variables
        private string _CREJECTIONCODE;
        private string _CREJECTIONREASON;
        #endregion

        #region Properties Region

        /// <summary>
        /// The blank line after the attribute does not matter; the Display label still applies to
        /// CREJECTIONCODE.
        /// </summary>
        [Display(Name = "Rejection Code")]

        public string CREJECTIONCODE
        {
            get
            {
                return _CREJECTIONCODE;
            }
            set
            {
                SetValue(ref _CREJECTIONCODE, value, () => CREJECTIONCODE);
            }
        }

        [Display(Name = "Rejection Reason")]
        public string CREJECTIONREASON
        {
            get
            {
                return _CREJECTIONREASON;
            }
            set
            {
                SetValue(ref _CREJECTIONREASON, value, () => CREJECTIONREASON);
            }
        }

        #endregion
    }
}
