/*
 * Holds one client row of LD restrict-outward details: a client BOID, a client name and an LD
 * client code. Each is a string labelled with its own property name and stored through SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class modLDRestrictOutwardDetails : modBase<modLDRestrictOutwardDetails>
    {
        /// <summary>
        /// All three start null until a setter assigns them.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CLDCLIENTCODE;

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }
    }
}
