/*
 * Holds a customer status as an integer code with a text description. The code is numeric, so it
 * reads 0 until it is set. Both setters go through the base SetValue with the field by reference.
 */
using System.ComponentModel;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modCustomerStatusMaster :modBase<modCustomerStatusMaster>
    {
        private int  _NCUSTOMERSTATUSCODE;
        private string _CCUSTOMERSTATUS;

        [Display(Name = "Status Code")]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, () => NCUSTOMERSTATUSCODE); }
        }

        [Display(Name = "Status Description")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, () => CCUSTOMERSTATUS); }
        }

    }
}
