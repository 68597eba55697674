/*
 * Pairs an integer occupation number with the occupation type text. Both properties route their
 * writes through the generic base's SetValue, which receives the field by reference, the new value
 * and a lambda that names the property being set.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modCustomerOccupation:modBase<modCustomerOccupation>

    {
        private int _NCUSTOMEROCCUPATION;
        private string _CCUSTOMEROCCUPATIONTYPE;
       
        [Display(Name = "Customer status Code")]
        public int NCUSTOMEROCCUPATION
        {
            get { return _NCUSTOMEROCCUPATION; }
            set { SetValue(ref _NCUSTOMEROCCUPATION, value, () => NCUSTOMEROCCUPATION); }
        }

        [Display(Name = "Customer Status")]
        public string CCUSTOMEROCCUPATIONTYPE
        {
            get { return _CCUSTOMEROCCUPATIONTYPE; }
            set { SetValue(ref _CCUSTOMEROCCUPATIONTYPE, value, () => CCUSTOMEROCCUPATIONTYPE); }
        }      


        
    }
}
