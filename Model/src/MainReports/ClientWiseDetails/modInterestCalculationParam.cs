/*
 * Filter for the interest calculation report. It adds one bool, ISCREDIT, to ReportBase; the value
 * is false until set and is stored through the inherited SetValue with its property name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Filter Class for modInterestCalculation
    /// </summary>
    public class modInterestCalculationParam : ReportBase
    {
        private bool _ISCREDIT;
        
        public bool ISCREDIT
        {
            get
            {
                return _ISCREDIT;
            }
            set
            {
                SetValue(ref _ISCREDIT, value, "ISCREDIT");
            }
        }
    }
}
