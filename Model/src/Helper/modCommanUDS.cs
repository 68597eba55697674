/*
 * Selectable code list row: a Select check flag, a code and a name, plus branch, family and group
 * codes. Display Order fixes the column sequence from 1 to 6. The last three properties set
 * AutoGenerateField = false, so UI that builds fields from these annotations shows only Select,
 * Code and Name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
    public class modCommanUDS : modBase<modCommanUDS>
    {
        #region Fields
        private string _CCODE;
        private string _CNAME;
        private string _CBRANCHCODE;
        private string _CFAMILYCODE;
        private string _GROUPCODE;
        private bool _Select;
        #endregion

        #region Public Properties

        [Display(Order=1)]
        public bool Select
        {
            get { return _Select; }
            set { SetValue(ref _Select, value, "Select"); }
        }

       
        [Display(Order=2, Name="Code")]
        public string CCODE
        {
            get { return _CCODE; }
            set { SetValue(ref _CCODE, value, "CCODE"); }
        }

        [Display(Order=3, Name = "Name")]
        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, "CNAME"); }
        }

        /// <summary>
        /// Captioned Series Tag even though the property holds a branch code; the caption matters
        /// only where this field is shown explicitly.
        /// </summary>
        [Display(Order = 4, Name = "Series Tag" , AutoGenerateField = false)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Order = 5, AutoGenerateField = false)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        [Display(Order = 6, AutoGenerateField = false)]
        public string GROUPCODE
        {
            get { return _GROUPCODE; }
            set { SetValue(ref _GROUPCODE, value, "GROUPCODE"); }
        }

        #endregion
    }
}
