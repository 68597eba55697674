/*
 * Carries the one filter this report adds on top of what ReportBase provides, a branch code
 * string, which its setter stores through SetValue under the name CBRANCHCODE.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;

namespace Model.MISReports
{
    public class modSubBrokerTrackerCriteria : ReportBase
    {
        #region Fields
        private string _CBRANCHCODE;
        #endregion

        #region Properties
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        #endregion
    }
}
