/*
 * Holds one bill preparation row for a client: the date range covered, client code and name, bill
 * number, amount and status. Each property reads its private field directly and writes it through
 * the inherited SetValue under the property's own mixed-case name, while the Display attribute
 * carries a separate lowercase key. The backing fields sit in a region at the end of the class,
 * after the properties that use them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    /// <summary>
    /// One row of a bill preparation result for a client over a date range. There is no validation
    /// here beyond what the base class does.
    /// </summary>
    public class modBillPrepartion : modBase<modBillPrepartion>
    {
        /// <summary>
        /// Display names are lowercase keys, not readable labels.
        /// </summary>
        [Display(Name = "dfromdate")]
        public DateTime dFromDate
        {
            get
            {
                return _dFromDate;
            }
            set
            {
                // The name passed here keeps its mixed case, unlike the Display key, so renaming a
                // property means changing both strings.
                SetValue(ref _dFromDate, value, "dFromDate");
            }
        }

        /// <summary>
        /// Both dates are non-nullable, so unset ones read DateTime.MinValue; nothing here checks
        /// their order, so a range from the 10th back to the 5th is accepted.
        /// </summary>
        [Display(Name = "dtodate")]
        public DateTime dToDate
        {
            get
            {
                return _dToDate;
            }
            set
            {
                SetValue(ref _dToDate, value, "dToDate");
            }
        }

        [Display(Name = "cboid")]
        public string cBoid
        {
            get
            {
                return _cBoid;
            }
            set
            {
                SetValue(ref _cBoid, value, "cBoid");
            }
        }

        [Display(Name = "cclientname")]
        public string cClientName
        {
            get
            {
                return _cClientName;
            }
            set
            {
                SetValue(ref _cClientName, value, "cClientName");
            }
        }

        [Display(Name = "cbillno")]
        public string cBillNo
        {
            get
            {
                return _cBillNo;
            }
            set
            {
                SetValue(ref _cBillNo, value, "cBillNo");
            }
        }

        /// <summary>
        /// Non-nullable, so a missing amount reads as 0.
        /// </summary>
        [Display(Name = "nbillamount")]
        public double nBillAmount
        {
            get
            {
                return _nBillAmount;
            }
            set
            {
                SetValue(ref _nBillAmount, value, "nBillAmount");
            }
        }

        /// <summary>
        /// Free text; no set of allowed status values is enforced in this class.
        /// </summary>
        [Display(Name = "cstatus")]
        public string cStatus
        {
            get
            {
                return _cStatus;
            }
            set
            {
                SetValue(ref _cStatus, value, "cStatus");
            }
        }

        #region Fields

        private DateTime _dFromDate;

        private DateTime _dToDate;

        private string _cBoid;

        private string _cClientName;

        private string _cBillNo;

        private double _nBillAmount;

        private string _cStatus;

        #endregion //Fields
    }
}
