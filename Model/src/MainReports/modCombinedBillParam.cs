/*
 * Extends ReportBase with a single financial-year string, assigned through SetValue under the name
 * FinancialYear.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modCombinedBillParam : ReportBase
    {
        private string _FinancialYear;

        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }
    }
}
