/*
 * Holds one general account for a firm: account code and name, group code, branch code and the
 * CDPACCOUNT value. Every property writes through the base class's SetValue under its own name and
 * reads its field back unchanged, and each carries a DataAnnotations Display name.
 */
#region
using System.ComponentModel.DataAnnotations;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    public class modPaymentGeneralAccounts : modBase<modPaymentGeneralAccounts>
    {
        private int _NFIRMNUMBER;

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        /// <summary>
        /// The group code is stored as given; unlike modPaymentEntry.CGROUPCODE, setting it here
        /// changes no other property such as a check-enable flag.
        /// </summary>
        private string _CGROUPCODE;

        [Display(Name = "cgroupcode")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CDPACCOUNT;

        [Display(Name = "cdpaccount")]
        public string CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set { SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT"); }
        }
    }
}
