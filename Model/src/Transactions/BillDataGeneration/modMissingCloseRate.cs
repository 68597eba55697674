/*
 * Holds one missing-close-rate row: a date, an ISIN code and a close rate. Each property is
 * labelled for display through a DataAnnotations Display attribute and stored via SetValue from
 * modBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    public class modMissingCloseRate : modBase<modMissingCloseRate>
    {

        #region Fields

        /// <summary>
        /// dMissingDate is a real DateTime here, while modMissingTranDate keeps its dMissingDate as
        /// a string.
        /// </summary>
        private DateTime _dMissingDate;

        private string _cISINCode;

        /// <summary>
        /// nCloseRate is a non-nullable double, so an unset rate reads 0.
        /// </summary>
        private double _nCloseRate;

        #endregion //Fields

        #region Properties

        [Display(Name = "Missing Date")]
        public DateTime dMissingDate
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

        [Display(Name = "ISIN Code")]
        public string cISINCode
        {
            get
            {
                return _cISINCode;
            }
            set
            {
                SetValue(ref _cISINCode, value, "cISINCode");
            }
        }

        [Display(Name = "Close Rate")]
        public double nCloseRate
        {
            get
            {
                return _nCloseRate;
            }
            set
            {
                SetValue(ref _nCloseRate, value, "nCloseRate");
            }
        }

        #endregion //Properties
    }
}
