/*
 * Models a group record as four string properties (action, code, name, remarks), each stored in a
 * private field and set through modBase's SetValue under its own name. Every property carries a
 * lower-case Display name, and none applies a default or checks its value.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modGroupMaster : modBase<modGroupMaster>
    {
        string _CACTION;
        string _CGROUPCODE;
        string _CGROUPNAME;
        string _CREMARKS;

        [Display(Name ="caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
        
        [Display(Name ="cgroupcode")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        [Display(Name ="cgroupname")]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        [Display(Name ="cremarks")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }
    }
}
