/*
 * Holds one branch row for a firm: a firm number, a branch code and a branch name. Each property
 * writes through the base class's SetValue under its own name and reads its field back unchanged.
 * Each also carries a DataAnnotations Display name.
 */
#region
using System.ComponentModel.DataAnnotations;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    public class modPaymentBranchDetail : modBase<modPaymentBranchDetail>
    {
        private int _NFIRMNUMBER;

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
    }
}
