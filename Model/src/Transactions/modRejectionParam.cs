/*
 * Carries one rejection-type value on a ReportBase-derived parameter object, stored through the
 * SetValue that ReportBase makes available.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;

namespace Model.Transactions
{
    public class modRejectionParam : ReportBase
    {

        #region Member Variables

        private string _CREJECTIONTYPE;
        #endregion

        public string CREJECTIONTYPE
        {
            get
            {
                return _CREJECTIONTYPE;
            }
            set
            {
                SetValue(ref _CREJECTIONTYPE, value, () => CREJECTIONTYPE);
            }
        }
    }
}
