/*
 * Holds a region as a code and a name, each with a Display name and SearchGrid header and width.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modRegion : Model.Settings.modBase<modRegion>
    {
        /// <summary>
        /// These backing fields are public, so assigning them directly bypasses SetValue.
        /// </summary>
        public string _CROCODE; public string _CRONAME; 
        public modRegion()
        {
        }

        [Display(Name = "Region Code")]
        [SearchGrid(Header = "Region Code", Width = 120)]
        public string CROCODE
        {
            get { return _CROCODE; }
            set { SetValue<string>(ref _CROCODE ,value, "CROCODE"); }
        }

        [Display(Name = "Region Name")]
        [SearchGrid(Header = "Region Name", Width = 250)]
        public string CRONAME
        {
            get { return _CRONAME; }
            set { SetValue<string>(ref _CRONAME ,value, "CRONAME"); }
        }

    }
}
