/*
 * Pairs an integer customer category code with its text name, each labelled through a Display
 * attribute. Each setter gives the base SetValue the backing field by reference, the new value and
 * a lambda naming the property.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;


namespace Model.Masters
{
    public class modCustomerCategory:modBase<modCustomerCategory>
    {
        private int _NCUSTOMERCATEGORYCODE;
        private string _CCUSTOMERCATEGORY;

        [Display(Name = "Customer Category Code")]
        public int NCUSTOMERCATEGORYCODE
        {
            get { return _NCUSTOMERCATEGORYCODE; }
            set { SetValue(ref _NCUSTOMERCATEGORYCODE, value, () => NCUSTOMERCATEGORYCODE); }
        }

        [Display(Name = "Customer Category")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, () => CCUSTOMERCATEGORY); }
        }

    }
}
