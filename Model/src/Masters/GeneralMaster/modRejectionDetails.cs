/*
 * Holds a rejection entry as three string properties: a code, a reason text and an action. Each is
 * kept in a private field and assigned through the inherited SetValue under its own name, and its
 * Display name is a lower-case copy of the property name.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modRejectionDetails : modBase<modRejectionDetails>
    {
        string _CREJECTIONCODE;
        string _CREJECTIONREASON;
        string _CACTION; 
    
        [Display(Name = "crejectioncode")]
        public string CREJECTIONCODE
        {
            get { return _CREJECTIONCODE; }
            set { SetValue(ref _CREJECTIONCODE, value, "CREJECTIONCODE"); }
        }

        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
    }
}
