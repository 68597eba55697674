/*
 * Pairs a fee code with its description. The Display names are simply the raw property names.
 * Setters hand the private field, by reference, and the property name to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Masters
{
    public class modRemissierScheme : modBase<modRemissierScheme>
    {
        /// <summary>
        /// Shares its property names with the fee fields of modRemissier, but no emptiness check is
        /// added for it here.
        /// </summary>
        string _CREMIFEESCODE;
        [Display(Name="CREMIFEESCODE")]
        public string CREMIFEESCODE
        {
            get
            {
                return _CREMIFEESCODE;
            }
            set
            {
                SetValue(ref _CREMIFEESCODE, value, "CREMIFEESCODE");
            }
        }
        string _CREMIFEESDESCRIPTION;
        [Display(Name="CREMIFEESDESCRIPTION")]
        public string CREMIFEESDESCRIPTION
        {
            get
            {
                return _CREMIFEESDESCRIPTION;
            }
            set
            {
                SetValue(ref _CREMIFEESDESCRIPTION, value, "CREMIFEESDESCRIPTION");
            }
        }
    }
}
