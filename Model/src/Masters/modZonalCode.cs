/*
 * Zonal code lookup row with two string properties. Each has a display name and a SearchGrid
 * attribute carrying a column header and a width: 120 for the code and 250 for the name. The
 * backing fields are public and bypass SetValue when written directly.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modZonalCode : Settings.modBase<modZonalCode>
    {
        public string _CZOCODE;
        [Display( Name = "Zonal Code")]
        [SearchGrid(Header = "Zonal Code", Width = 120)]
        public string CZOCODE
        {
            get { return _CZOCODE; }
            set { SetValue(ref _CZOCODE, value, "CZOCODE"); }
        }
        public string _CZONAME;
        [Display(Name = "Zonal Name")]
        [SearchGrid(Header = "Zonal Name", Width = 250)]
        public string CZONAME
        {
            get { return _CZONAME; }
            set { SetValue(ref _CZONAME, value, "CZONAME"); }
        }                
       
    }
}
