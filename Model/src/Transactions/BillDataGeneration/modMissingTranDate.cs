/*
 * Holds one missing-transaction-date row with a holiday marker and a description. Each property
 * carries a Display label and writes its field through SetValue from modBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    public class modMissingTranDate : modBase<modMissingTranDate>
    {

        #region Fields

        /// <summary>
        /// The date is stored as a string, so its format is whatever the producer supplied, and it
        /// is not parsed or checked here.
        /// </summary>
        private string _dMissingDate;

        /// <summary>
        /// cIsHoliday is a string rather than a bool, so callers compare text values.
        /// </summary>
        private string _cIsHoliday;

        private string _cDescription;

        #endregion //Fields

        #region Properties

        [Display(Name = "Missing Date")]
        public string dMissingDate
        {
            get
            {
                return _dMissingDate;
            }
            set
            {
                SetValue(ref _dMissingDate, value, "dMissingDate");
            }
        }

        [Display(Name = "Is Holiday")]
        public string cIsHoliday
        {
            get
            {
                return _cIsHoliday;
            }
            set
            {
                SetValue(ref _cIsHoliday, value, "cIsHoliday");
            }
        }

        [Display(Name = "Description")]
        public string cDescription
        {
            get
            {
                return _cDescription;
            }
            set
            {
                SetValue(ref _cDescription, value, "cDescription");
            }
        }

        #endregion //Properties
    }
}
