/*
 * Models one entry that links a client BOID and client name to an ISIN code and name, plus an
 * action and a file name, all set through the inherited SetValue. Only CCLIENTBOID and CCLIENTNAME
 * are marked AutoGenerateField = true and given spaced display names. An auto-generating grid that
 * honours the attribute shows those two columns and leaves out the ISIN, action and file-name
 * fields.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Masters.GeneralMaster
{         
    public class modPromotersDefination : modBase<modPromotersDefination>
    {
        string _CCLIENTBOID;
        string _CISINCODE;
        string _CISINNAME;
        string _CACTION;
        string _CFILENAME;
        string _CCLIENTNAME;

        [Display(Name = "Client BOID",
            AutoGenerateField = true)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }



        [Display(Name = "cisincode",
            AutoGenerateField = false)]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
                
        [Display(Name = "cisinname",
            AutoGenerateField = false)]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
                
        [Display(Name = "caction",
            AutoGenerateField = false)]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        /// <summary>
        /// CFILENAME has no display name at all; its attribute only switches auto-generation off.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }


        [Display(Name = "CLIENT NAME",
        AutoGenerateField = true)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
    }
}
