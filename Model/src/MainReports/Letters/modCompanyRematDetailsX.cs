/*
 * Row type for modRematRejection.RemtRjctCmpnyDtlsList, holding two strings, CDPDID and
 * CCOMPNAYNAME. Both start null and are set through SetValue with their names as literals, and
 * their names and Display names match those on RematRejectionParam.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Letters
{
    public class modCompanyRematDetailsX : modBase<modCompanyRematDetailsX>
    {

        private string _CDPDID;
        private string _CCOMPNAYNAME;
        [Display(Name = "cdpdid")]
        public string CDPDID
        {
            get
            {
                return _CDPDID;
            }
            set
            {
                SetValue(ref _CDPDID, value, "CDPDID");
            }
        }
        [Display(Name = "ccompnayname")]
        public string CCOMPNAYNAME
        {
            get
            {
                return _CCOMPNAYNAME;
            }
            set
            {
                SetValue(ref _CCOMPNAYNAME, value, "CCOMPNAYNAME");
            }
        }
    }
}
