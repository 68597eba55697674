/*
 * Describes one POA record as five strings: id, name, id type with its description, and status.
 * Every property follows the same pattern, handing the backing field by reference, the new value
 * and a lambda naming the property to SetValue of the generic base. Display attributes give each
 * property its label, and no validation is defined.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modPOA:modBase<modPOA>
    {
        private string _CPOAID;
        private string _CPOANAME;
        private string _CPOAIDTYPE;
        private string _CPOAIDTYPEDESC;
        private string _CPOASTATUS;

        [Display(Name = "POA ID")]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, () => CPOAID); }
        }

        [Display(Name = "POA Name")]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, () => CPOANAME); }
        }

        [Display(Name = "POA Type")]
        public string CPOAIDTYPE
        {
            get { return _CPOAIDTYPE; }
            set { SetValue(ref _CPOAIDTYPE, value, () => CPOAIDTYPE); }
        }

        [Display(Name = "POA Type Description")]
        public string CPOAIDTYPEDESC
        {
            get { return _CPOAIDTYPEDESC; }
            set { SetValue(ref _CPOAIDTYPEDESC, value, () => CPOAIDTYPEDESC); }
        }

        [Display(Name = "POA Status")]
        public string CPOASTATUS
        {
            get { return _CPOASTATUS; }
            set { SetValue(ref _CPOASTATUS, value, () => CPOASTATUS); }
        }

    }
}
