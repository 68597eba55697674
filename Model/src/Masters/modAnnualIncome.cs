/*
 * Model pairing an integer code with its description string. Each setter passes its private field
 * by reference, along with the property's own name, to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Masters
{
    public class modAnnualIncome : modBase<modAnnualIncome>
    {
        int _NAIDCODE;
        [Display(Name = "NAIDCODE")]
        public int NAIDCODE
        {
            get
            {
                return _NAIDCODE;
            }
            set
            {
                // The literal passed here matches the property name. Keep the two in step if the
                // property is renamed.
                SetValue(ref _NAIDCODE, value, "NAIDCODE");
            }
        }
        string _CAIDDESC;
        [Display(Name = "CAIDDESC")]
        public string CAIDDESC
        {
            get
            {
                return _CAIDDESC;
            }
            set
            {
                SetValue(ref _CAIDDESC, value, "CAIDDESC");
            }
        }
    }
}
