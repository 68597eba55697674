/*
 * Describes one security holding (ISIN, company name, quantity, closing rate, value and holding
 * date) as modBase properties stored through SetValue. VALUE is kept exactly as assigned; nothing
 * here multiplies HOLDING by CLOSINGRATE. SHOLIDINGDATE is rebuilt from the holding date on every
 * read instead of coming from its own field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modInterDepositoryInstructionsHolding : modBase<modInterDepositoryInstructionsHolding>
    {
        #region Member Variables

        private string _ISINCODE;
        private string _SRCIPNAME;
        /// <summary>
        /// These three doubles start at 0 and are independent of one another, so whoever fills the
        /// row must set VALUE itself.
        /// </summary>
        private double _HOLDING = 0;
        private double _CLOSINGRATE = 0;
        private double _VALUE = 0;
        private DateTime _HOLDINGDATE = default(DateTime);
        /// <summary>
        /// Receives whatever is assigned to SHOLIDINGDATE, but the getter builds its text from
        /// _HOLDINGDATE instead.
        /// </summary>
        private string _SHOLIDINGDATE;

        /// <summary>
        /// Declared inside the Member Variables region, but it is a public property like those
        /// below.
        /// </summary>
        [Display(Name = "sholdingdate")]
        public string SHOLIDINGDATE
        {
            get
            {
                // Returns an empty string while the holding date is default. Otherwise it
                // concatenates "Holding As On " with _HOLDINGDATE, which uses DateTime's default
                // ToString for the current culture, so the time of day appears in the text.
                return HOLDINGDATE == default(DateTime) ? string.Empty : "Holding As On " + _HOLDINGDATE;
            }
            set
            {
                SetValue(ref _SHOLIDINGDATE, value, () => SHOLIDINGDATE);
            }
        }
        #endregion

        #region Properties Region

        [Display(Name = "ISIN Code")]
        public string ISINCODE
        {
            get
            {
                return _ISINCODE;
            }
            set
            {
                SetValue(ref _ISINCODE, value, () => ISINCODE);
            }
        }

        [Display(Name = "Company Name")]
        public string SRCIPNAME
        {
            get
            {
                return _SRCIPNAME;
            }
            set
            {
                SetValue(ref _SRCIPNAME, value, () => SRCIPNAME);
            }
        }

        [Display(Name = "holding")]
        public double HOLDING
        {
            get
            {
                return _HOLDING;
            }
            set
            {
                SetValue(ref _HOLDING, value, () => HOLDING);
            }
        }

        [Display(Name = "closingrate")]
        public double CLOSINGRATE
        {
            get
            {
                return _CLOSINGRATE;
            }
            set
            {
                SetValue(ref _CLOSINGRATE, value, () => CLOSINGRATE);
            }
        }

        [Display(Name = "value")]
        public double VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                SetValue(ref _VALUE, value, () => VALUE);
            }
        }
        [Display(Name = "holdingdate")]
        public DateTime HOLDINGDATE
        {
            get
            {
                return _HOLDINGDATE;
            }
            set
            {
                SetValue(ref _HOLDINGDATE, value, () => HOLDINGDATE);
            }
        }
        #endregion
    }
}
