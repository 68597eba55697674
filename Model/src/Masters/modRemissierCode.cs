/*
 * Code-and-name lookup for a remissier, labelled "Remissier Code" and "Remissier Name" for
 * display. Setters pass the private field and property name to the inherited SetValue. Unlike
 * modRemissier, it has no fee or address fields and no GetPropertyError override.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Masters
{
    public class modRemissierCode:modBase<modRemissierCode>
    {
        string _CREMISSIERCODE;
        [Display(Name="Remissier Code")]
        public string CREMISSIERCODE
        {
            get
            {
                return _CREMISSIERCODE;
            }
            set
            {
                SetValue(ref _CREMISSIERCODE, value, "CREMISSIERCODE");
            }
        }
        string _CREMISSIERNAME;
        [Display(Name="Remissier Name")]
        public string CREMISSIERNAME
        {
            get
            {
                return _CREMISSIERNAME;
            }
            set
            {
                SetValue(ref _CREMISSIERNAME, value, "CREMISSIERNAME");
            }
        }

    }
}
