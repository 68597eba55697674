/*
 * Holds one account code with its balance as a double, each set through the inherited SetValue;
 * the Display names just repeat the property names in lower case.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    public class modHoldingLadger : modBase<modHoldingLadger>
    {
        private string _CACCOUNTCODE;
        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private double _BAL;
        [Display(Name = "bal")]
        public double BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, "BAL"); }
        }
    }
}
