/*
 * Holds a client's bank account details, together with the firm and DP references tied to them,
 * for a receipt. Every property stores its value in a private field and sets it through the base
 * class SetValue with the property name. No property validates or transforms its value.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modReciptBankDetail : modBase<modReciptBankDetail>
    {
        int _NFIRMNUMBER;
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                // The third argument names the property as a literal string, so renaming the
                // property means updating it by hand as well.
                SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
            }
        }

        string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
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

        string _CDPINTERNALREFERENCENO;
        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO
        {
            get
            {
                return _CDPINTERNALREFERENCENO;
            }
            set
            {
                SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO");
            }
        }

        string _CBANKACCOUNTNUMBER;
        [Display(Name = "cbankaccountnumber")]
        public string CBANKACCOUNTNUMBER
        {
            get
            {
                return _CBANKACCOUNTNUMBER;
            }
            set
            {
                SetValue(ref _CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER");
            }
        }

        /// <summary>
        /// The account type is held as a plain int; nothing here limits its range.
        /// </summary>
        int _NBANKACCOUNTTYPE;
        [Display(Name = "nbankaccounttype")]
        public int NBANKACCOUNTTYPE
        {
            get
            {
                return _NBANKACCOUNTTYPE;
            }
            set
            {
                SetValue(ref _NBANKACCOUNTTYPE, value, "NBANKACCOUNTTYPE");
            }
        }

        string _CBANKNAME;
        [Display(Name = "cbankname")]
        public string CBANKNAME
        {
            get
            {
                return _CBANKNAME;
            }
            set
            {
                SetValue(ref _CBANKNAME, value, "CBANKNAME");
            }
        }

        /// <summary>
        /// Pin code, MICR and IFSC values are kept as strings, so leading zeros and letters survive
        /// as entered. No length or format is checked here.
        /// </summary>
        string _CBANKPINCODE;
        [Display(Name = "cbankpincode")]
        public string CBANKPINCODE
        {
            get
            {
                return _CBANKPINCODE;
            }
            set
            {
                SetValue(ref _CBANKPINCODE, value, "CBANKPINCODE");
            }
        }

        string _CBANKMICRCODE;
        [Display(Name = "cbankmicrcode")]
        public string CBANKMICRCODE
        {
            get
            {
                return _CBANKMICRCODE;
            }
            set
            {
                SetValue(ref _CBANKMICRCODE, value, "CBANKMICRCODE");
            }
        }

        string _CIFSCCODE;
        [Display(Name = "cifsccode")]
        public string CIFSCCODE
        {
            get
            {
                return _CIFSCCODE;
            }
            set
            {
                SetValue(ref _CIFSCCODE, value, "CIFSCCODE");
            }
        }
    }
}
