/*
 * Holds a pledgee preference row: the pledgee's DP id and name, BO id and name, an integer
 * preference and an action string. Each value is kept in a private field and set through modBase's
 * SetValue.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modPledgeePreference : modBase<modPledgeePreference>
    {
        string _CACTION;
        string _CPLEDGEEDPID;
        string _CPLEDGEEBOID;
        string _CPLEDGEEBONAME;
        /// <summary>
        /// Plain int, so an unset preference reads as 0. Nothing here keeps preference values
        /// unique or within a range.
        /// </summary>
        int _NPREFERENCE;
        string _CPLEDGEEDPNAME;


        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        [Display(Name = "cpledgeedpid")]
        public string CPLEDGEEDPID
        {
            get { return _CPLEDGEEDPID; }
            set { SetValue(ref _CPLEDGEEDPID, value, "CPLEDGEEDPID"); }
        }

        /// <summary>
        /// Unlike the properties around it, CPLEDGEEDPNAME has no Display attribute and so carries
        /// no display name.
        /// </summary>
        public string CPLEDGEEDPNAME
        {
            get { return _CPLEDGEEDPNAME; }
            set { SetValue(ref _CPLEDGEEDPNAME, value, "CPLEDGEEDPNAME"); }
        }

        [Display(Name = "cpledgeeboid")]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        [Display(Name = "cpledgeeboname")]
        public string CPLEDGEEBONAME
        {
            get { return _CPLEDGEEBONAME; }
            set { SetValue(ref _CPLEDGEEBONAME, value, "CPLEDGEEBONAME"); }
        }

        [Display(Name = "npreference")]
        public int NPREFERENCE
        {
            get { return _NPREFERENCE; }
            set { SetValue(ref _NPREFERENCE, value, "NPREFERENCE"); }
        }
    }
}
