/*
 * Risk category entry with a short category string and its description. Both setters pass the
 * private field, by reference, and the matching property name to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Masters
{
    public class modRiskCategory : modBase<modRiskCategory>
    {
        string _CCATEGORY;
        [Display(Name = "CCATEGORY")]
        public string CCATEGORY
        {
            get
            {
                return _CCATEGORY;
            }
            set
            {
                // The category is free text, so no list of allowed values is enforced in this
                // class.
                SetValue(ref _CCATEGORY, value, "CCATEGORY");
            }
        }
        string _CCATEGORYDESC;
        [Display(Name = "CCATEGORYDESC")]
        public string CCATEGORYDESC
        {
            get
            {
                return _CCATEGORYDESC;
            }
            set
            {
                SetValue(ref _CCATEGORYDESC, value, "CCATEGORYDESC");
            }
        }
    }
}
