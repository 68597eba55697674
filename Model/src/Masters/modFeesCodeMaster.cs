/*
 * Holds a fees code with its default-marker string. Both are written through SetValue of the
 * generic base, which is named here by its full namespace.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modFeesCodeMaster:Model.Settings.modBase<modFeesCodeMaster>
    {
        private string _CFEESMAINCODE;
        private string _CSETASDEFAULT;


        [Display(Name = "Fees Code")]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, () => CFEESMAINCODE); }
        }

        [Display(Name = "Default Date")]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, () => CSETASDEFAULT); }
        }



    }
}
