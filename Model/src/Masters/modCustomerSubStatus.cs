/*
 * Identifies a sub status by two integers, the parent status code and the sub status code, plus a
 * text description. Both codes read 0 until set, so a fresh instance names status 0, sub status 0.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modCustomerSubStatus:modBase<modCustomerSubStatus>

    {
        private int _NCUSTOMERSTATUSCODE;
        private int _NCUSTOMERSUBSTATUSCODE;
        private string _CCUSTOMERSTATUS;

        [Display(Name = "Customer status Code")]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, () => NCUSTOMERSTATUSCODE); }
        }

        /// <summary>
        /// Carried alongside NCUSTOMERSTATUSCODE in the same row; nothing in this class checks that
        /// the pair belongs together.
        /// </summary>
        [Display(Name = "Customer Sub Status Code")]
        public int NCUSTOMERSUBSTATUSCODE
        {
            get { return _NCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSUBSTATUSCODE, value, () => NCUSTOMERSUBSTATUSCODE); }
        }
        
        [Display(Name = "Customer Status")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, () => CCUSTOMERSTATUS); }
        }



    }
}
