/*
 * Bindable pair of strings, CDPSTATUS and CDPSTAUTSDESC, each written through SetValue from
 * modBase; modTransactionHoldingFinanceParam keeps a list of these in StatusList.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modDPStatus : modBase<modDPStatus>
    {
        private string _CDPSTATUS;
        [Display(Name = "CDPSTATUS")]
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, () => CDPSTATUS); }
        }

        private string _CDPSTAUTSDESC;
        [Display(Name = "CDPSTAUTSDESC")]
        public string CDPSTAUTSDESC
        {
            get { return _CDPSTAUTSDESC; }
            set { SetValue(ref _CDPSTAUTSDESC, value, () => CDPSTAUTSDESC); }
        }
    }
}
