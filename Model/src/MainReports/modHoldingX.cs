/*
 * Holds one holding row for a report: CCLIENTBOID, CISINCODE and ISIN strings, QTY, RATE and VALUE
 * doubles, and HOLDINGDES text. Each property keeps a private field and writes through SetValue
 * with its own name. No property is computed from another.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modHoldingX : modBase<modHoldingX>
    {
        private string _CCLIENTBOID;
        ///<Summary>
        ///CCLIENTBOID
        ///</Summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        /// <summary>
        /// CISINCODE and ISIN are two independent string properties; setting one neither fills nor
        /// checks the other.
        /// </summary>
        private string _CISINCODE;
        ///<Summary>
        ///CISINCODE
        ///</Summary>
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        /// <summary>
        /// Doubles default to 0, so an unset QTY reads as 0 rather than as missing.
        /// </summary>
        private double _QTY;
        ///<Summary>
        ///QTY
        ///</Summary>
        [Display(Name = "QTY")]
        public double QTY
        {
            get
            {
                return _QTY;
            }
            set
            {
                SetValue(ref _QTY, value, "QTY");
            }
        }

        private string _ISIN;
        ///<Summary>
        ///ISIN
        ///</Summary>
        [Display(Name = "ISIN")]
        public string ISIN
        {
            get
            {
                return _ISIN;
            }
            set
            {
                SetValue(ref _ISIN, value, "ISIN");
            }
        }

        private string _HOLDINGDES;
        ///<Summary>
        ///HOLDINGDES
        ///</Summary>
        [Display(Name = "HOLDINGDES")]
        public string HOLDINGDES
        {
            get
            {
                return _HOLDINGDES;
            }
            set
            {
                SetValue(ref _HOLDINGDES, value, "HOLDINGDES");
            }
        }

        private double _RATE;
        ///<Summary>
        ///RATE
        ///</Summary>
        [Display(Name = "RATE")]
        public double RATE
        {
            get
            {
                return _RATE;
            }
            set
            {
                SetValue(ref _RATE, value, "RATE");
            }
        }

        /// <summary>
        /// VALUE is stored as given and is not QTY times RATE. With QTY 10 and RATE 5, VALUE stays
        /// at whatever was set, or 0 if nothing was, so the three can disagree when set separately.
        /// </summary>
        private double _VALUE;
        ///<Summary>
        ///VALUE
        ///</Summary>
        [Display(Name = "VALUE")]
        public double VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                SetValue(ref _VALUE, value, "VALUE");
            }
        }
    }
}
