/*
 * Describes a general ledger account row with code, name, group, branch, a cdpaccount value and a
 * firm number. Every setter hands the new value and the property name to the base class SetValue,
 * and the getters return the stored field unchanged.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modGeneralAcct : modBase<modGeneralAcct>
    {
        /// <summary>
        /// Backing field for NFIRMNUMBER, which is declared at the end of the class.
        /// </summary>
        int _NFIRMNUMBER;

        string _CACCOUNTCODE;
        [Display(Name = "Account Code")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                // The name passed to SetValue is a literal string, so renaming the property means
                // changing it by hand as well.
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        string _CACCOUNTNAME;
        [Display(Name = "Account Name")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        string _CGROUPCODE;
        /// <summary>
        /// AutoGenerateField true lets UI that builds fields from DataAnnotations create one for
        /// the group code. The cdpaccount and nfirmnumber properties below set it false and are
        /// left out.
        /// </summary>
        [Display(Name = "cgroupcode", AutoGenerateField = true)]
        public string CGROUPCODE
        {
            get
            {
                return _CGROUPCODE;
            }
            set
            {
                SetValue(ref _CGROUPCODE, value, "CGROUPCODE");
            }
        }

        string _CBRANCHCODE;
        [Display(Name = "Branch Code")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        string _CDPACCOUNT;
        [Display(Name = "cdpaccount", AutoGenerateField = false)]
        public string CDPACCOUNT
        {
            get
            {
                return _CDPACCOUNT;
            }
            set
            {
                SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT");
            }
        }

        [Display(Name = "nfirmnumber", AutoGenerateField = false)]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
            }
        }
    }
}
