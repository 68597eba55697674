/*
 * Pairs a string firm number with a firm name in a small model. Both setters call the inherited
 * SetValue with the backing field by ref and the property name as a literal, and both fields stay
 * null until set.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.User
{
    public class modLdFirmNumber : modBase<modLdFirmNumber>
    {
        private string _cLdFirmNumber;
        private string _cLdFirmName;

        [Display(Name = "cldfirmnumber")]
        public string cLdFirmNumber
        {
            get { return _cLdFirmNumber; }
            set { SetValue<string>(ref _cLdFirmNumber, value, "cLdFirmNumber"); }
        }

        [Display(Name = "cldfirmname")]
        public string cLdFirmName
        {
            get { return _cLdFirmName; }
            set { SetValue<string>(ref _cLdFirmName, value, "cLdFirmName"); }
        }
 
    }
}
