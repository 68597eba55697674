/*
 * Pairs an integer bank account type number with its text description. Both setters route writes
 * through SetValue from the generic base, which receives the backing field by reference, the new
 * value and a lambda that names the property.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modBankAccountType:modBase<modBankAccountType>
    {
        private int _NBANKACCOUNTTYPE;
        private string _CBANKACCOUNTTYPEDESC;

        [Display(Name = "Customer status Code")]
        public int NBANKACCOUNTTYPE
        {
            get { return _NBANKACCOUNTTYPE; }
            set { SetValue(ref _NBANKACCOUNTTYPE, value, () => NBANKACCOUNTTYPE); }
        }

        [Display(Name = "Customer Status")]
        public string CBANKACCOUNTTYPEDESC
        {
            get { return _CBANKACCOUNTTYPEDESC; }
            set { SetValue(ref _CBANKACCOUNTTYPEDESC, value, () => CBANKACCOUNTTYPEDESC); }
        }    

    }
}
