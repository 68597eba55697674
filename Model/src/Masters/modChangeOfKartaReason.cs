/*
 * Reason entry pairing an integer code with a description. Each setter hands its private field by
 * reference, plus the matching property name, to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modChangeOfKartaReason : modBase<modChangeOfKartaReason>
    {
        int _NREASONCODE;
        [Display(Name = "NREASONCODE")]
        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set
            {
                // An int field defaults to 0, so a reason that was never assigned reads as code 0
                // rather than as missing.
                SetValue(ref _NREASONCODE, value, "NREASONCODE");
            }
        }
        string _CREASONDESCRIPTION;
        [Display(Name = "CREASONDESCRIPTION")]
        public string CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set
            {
                SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION");
            }
        }
    }
}
