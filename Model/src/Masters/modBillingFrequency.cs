/*
 * Pairs an integer billing frequency number with a text description. Display attributes supply
 * each property's label, and each setter passes through the generic base's SetValue with the field
 * by reference and a lambda naming the property.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modBillingFrequency : modBase<modBillingFrequency>
    {
        private int _NBILLINGFREQUENCY;
        private string _CBILLINGDESCRIPTION;
        [Display(Name = "Customer status Code")]
        public int NBILLINGFREQUENCY
        {
            get { return _NBILLINGFREQUENCY; }
            set { SetValue(ref _NBILLINGFREQUENCY, value, () => NBILLINGFREQUENCY); }
        }

        [Display(Name = "Customer Status")]
        public string CBILLINGDESCRIPTION
        {
            get { return _CBILLINGDESCRIPTION; }
            set { SetValue(ref _CBILLINGDESCRIPTION, value, () => CBILLINGDESCRIPTION); }
        }  
    }
}
