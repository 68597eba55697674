/*
 * Holds one row of a client's security holding: ISIN code, name, quantity, closing rate, value,
 * balance and holding date. Each setter hands its field, the value and the property name to
 * SetValue from modBase. SHOLIDINGDATE is a caption computed from the holding date.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modHoldingDetail : modBase<modHoldingDetail>
    {
        private string _ISINCODE;
        private string _SRCIPNAME;
        private double _HOLDING;
        private double _CLOSINGRATE;
        private double _VALUE;
        private DateTime? _HOLDINGDATE;
        private string _SHOLIDINGDATE;
        private int _balqty;

        /// <summary>
        /// The getter builds its text from the holding date. DateTime.MinValue yields an empty
        /// string; any other date yields 'Holding As On ' followed by that date's default string
        /// form, which follows the current culture.
        /// </summary>
        [Display(Name = "sholdingdate")]
        public string SHOLIDINGDATE { get { return HOLDINGDATE == default(DateTime) ? string.Empty : "Holding As On " +_HOLDINGDATE; } set { SetValue(ref _SHOLIDINGDATE, value, "SHOLIDINGDATE"); } }
        [Display(Name = "ISIN Code")]
        public string ISINCODE { get { return _ISINCODE; } set { SetValue(ref _ISINCODE, value, "ISINCODE"); } }
        [Display(Name = "Company Name")]
        public string SRCIPNAME { get { return _SRCIPNAME; } set { SetValue(ref _SRCIPNAME, value, "SRCIPNAME"); } }
        [Display(Name = "holding")]
        public double HOLDING { get { return _HOLDING; } set { SetValue(ref _HOLDING, value, "HOLDING"); } }
        [Display(Name = "closingrate")]
        public double CLOSINGRATE { get { return _CLOSINGRATE; } set { SetValue(ref _CLOSINGRATE, value, "CLOSINGRATE"); } }
        [Display(Name = "value")]
        public double VALUE { get { return _VALUE; } set { SetValue(ref _VALUE, value, "VALUE"); } }
        /// <summary>
        /// Returns the stored value unchanged, null included.
        /// </summary>
        [Display(Name = "holdingdate")]
        public DateTime? HOLDINGDATE { get { return _HOLDINGDATE == null ? null : _HOLDINGDATE; } set { SetValue(ref _HOLDINGDATE, value, "HOLDINGDATE"); } }
        [Display(Name = "Balance")]
        public int balqty
        {
            get { return _balqty; }
            set { SetValue(ref _balqty, value, "balqty"); }
        }
    }
}
