/*
 * Models a narration entry with a code, a description and an action, each routed through the
 * inherited SetValue. The Display attributes turn automatic field generation on for the code and
 * the description and off for the action. UI that honours AutoGenerateField therefore shows only
 * the first two.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Masters.GeneralMaster
{         
    public class modNarrationMaster : modBase<modNarrationMaster>
    {
        string _CNARRATIONCODE;
        string _CNARRATIONDESC;
        string _CACTION;

        [Display(Name = "NARRATIONCODE"
            , AutoGenerateField = true)]
        public string CNARRATIONCODE
        {
            get { return _CNARRATIONCODE; }
            set { SetValue(ref _CNARRATIONCODE, value, "CNARRATIONCODE"); }
        }
                
        [Display(Name = "NARRATIONDESC"
            , AutoGenerateField = true)]
        public string CNARRATIONDESC
        {
            get { return _CNARRATIONDESC; }
            set { SetValue(ref _CNARRATIONDESC, value, "CNARRATIONDESC"); }
        }

        [Display(Name = "ACTION"
            , AutoGenerateField = false)]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
    }
}
