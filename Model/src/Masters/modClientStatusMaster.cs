/*
 * Holds a client status code and its description, both as strings, so the code keeps exactly the
 * characters it is given. Setters go through the base SetValue with the backing field by reference
 * and a naming lambda.
 */
using System.ComponentModel;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modClientStatusMaster : modBase<modClientStatusMaster>
    {
        private string _CDPSTATUS;
        private string _CDPSTATUSDESCRIPTION;

        [Display(Name = "Status Code")]
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, () => CDPSTATUS); }
        }

        [Display(Name = "Status Description")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, () => CDPSTATUSDESCRIPTION); }
        }
    }
}
