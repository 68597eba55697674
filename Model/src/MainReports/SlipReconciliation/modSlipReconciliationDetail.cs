/*
 * Defines one row of twelve values, with each property carrying a Display name equal to its own
 * name in lower case. Reads return the backing field, and writes pass through modBase's SetValue
 * together with the property name. No member uses DateTime, CDATE included, which is a string, so
 * whatever text is assigned is kept and compared as text, not as a date.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Linq.Expressions;
using Model.MainReports;


namespace Model.MainReports.SlipReconciliation
{
    public class modSlipReconciliationDetail : modBase<modSlipReconciliationDetail>
    {
        /// <summary>
        /// Held as a string, so any text a caller sets is accepted as is; sorted as strings,
        /// "10/01" comes before "9/01" because '1' precedes '9'.
        /// </summary>
        private string _CDATE;
        private string _CBRANCHCODE;
        private string _CTYPE;
        private long _NSERIALNO;
        private string _CCLIENTBOID;
        /// <summary>
        /// The property and Display name are CLIENTNAME and "clientname", without the leading C the
        /// neighbouring string properties have, so code looking it up by name must use this
        /// spelling.
        /// </summary>
        private string _CLIENTNAME;
        private string _CISSUEDTO;
        /// <summary>
        /// NQTY is a double while POAList.NQUANTITY is a long; assigning this value to a long needs
        /// an explicit cast that drops the fraction, so 12.7 becomes 12.
        /// </summary>
        private double _NQTY;
        /// <summary>
        /// NASONVAL and NTODAYVAL are doubles with no formatting attribute, so how many decimals
        /// appear is left to whatever displays them.
        /// </summary>
        private double _NASONVAL;
        private double _NTODAYVAL;
        private string _CISINCODE;
        private string _CISINNAME;

        #region Properties

        [Display(Name = "cdate")]
        public string CDATE
        {
            get
            {
                return _CDATE;
            }
            set
            {
                SetValue<string>(ref _CDATE, value, "CDATE");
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
                SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        [Display(Name = "ctype")]
        public string CTYPE
        {
            get
            {
                return _CTYPE;
            }
            set
            {
                SetValue<string>(ref _CTYPE, value, "CTYPE");
            }
        }

        [Display(Name = "nserialno")]
        public long NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }
            set
            {
                SetValue<long>(ref _NSERIALNO, value, "NSERIALNO");
            }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        [Display(Name = "clientname")]
        public string CLIENTNAME
        {
            get
            {
                return _CLIENTNAME;
            }
            set
            {
                SetValue<string>(ref _CLIENTNAME, value, "CLIENTNAME");
            }
        }
        [Display(Name = "cissuedto")]
        public string CISSUEDTO
        {
            get
            {
                return _CISSUEDTO;
            }
            set
            {
                SetValue<string>(ref _CISSUEDTO, value, "CISSUEDTO");
            }
        }
        [Display(Name = "nqty")]
        public double NQTY
        {
            get
            {
                return _NQTY;
            }
            set
            {
                // The type argument matches the field's double type exactly, as passing by ref
                // requires; changing the field's type means changing it here too.
                SetValue<double>(ref _NQTY, value, "NQTY");
            }
        }
        [Display(Name = "nasonval")]
        public double NASONVAL
        {
            get
            {
                return _NASONVAL;
            }
            set
            {
                SetValue<double>(ref _NASONVAL, value, "NASONVAL");
            }
        }
        [Display(Name = "ntodayval")]
        public double NTODAYVAL
        {
            get
            {
                return _NTODAYVAL;
            }
            set
            {
                SetValue<double>(ref _NTODAYVAL, value, "NTODAYVAL");
            }
        }
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue<string>(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue<string>(ref _CISINNAME, value, "CISINNAME");
            }
        }
        #endregion

    }
}
