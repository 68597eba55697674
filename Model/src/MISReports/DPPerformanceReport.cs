/*
 * Pairs a criteria type built on ReportBase, which holds CINSTTYPE and NTRANSACTIONTYPE, with a
 * row type that holds CINSTTYPE and three int counts. Each setter hands its field by reference to
 * SetValue along with the property's name as a string literal, so renaming a property means
 * changing that literal to match.
 */
using Model.MainReports;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    /// <summary>
    /// Its Display names are the lowercase forms of the property names, whereas the row type below
    /// uses the uppercase forms.
    /// </summary>
    public class modDPPerformanceCriteria : ReportBase
    {
        string _CINSTTYPE;
        [Display(Name = "cinsttype")]
        public string CINSTTYPE
        {
            get
            {
                return _CINSTTYPE;
            }
            set
            {
                SetValue(ref _CINSTTYPE, value, "CINSTTYPE");
            }
        }
        /// <summary>
        /// Stored as int, so it can't be left absent; a criteria object that was never set reports
        /// 0.
        /// </summary>
        int _NTRANSACTIONTYPE;
        [Display(Name = "ntransactiontype")]
        public int NTRANSACTIONTYPE
        {
            get
            {
                return _NTRANSACTIONTYPE;
            }
            set
            {
                SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE");
            }
        }
    }
    public class modDPPerformance : modBase<modDPPerformance>
    {
        string _CINSTTYPE;
        [Display(Name = "CINSTTYPE")]
        public string CINSTTYPE
        {
            get
            {
                return _CINSTTYPE;
            }
            set
            {
                SetValue(ref _CINSTTYPE, value, "CINSTTYPE");
            }
        }
        /// <summary>
        /// The three counts are int here, unlike the decimal counts in the income row, so values
        /// beyond int.MaxValue can't be held.
        /// </summary>
        int _NNOOFACCOUNTS;
        [Display(Name = "NNOOFACCOUNTS")]
        public int NNOOFACCOUNTS
        {
            get
            {
                return _NNOOFACCOUNTS;
            }
            set
            {
                SetValue(ref _NNOOFACCOUNTS, value, "NNOOFACCOUNTS");
            }
        }
        int _NTOTALTRANSACTION;
        [Display(Name = "NTOTALTRANSACTION")]
        public int NTOTALTRANSACTION
        {
            get
            {
                return _NTOTALTRANSACTION;
            }
            set
            {
                SetValue(ref _NTOTALTRANSACTION, value, "NTOTALTRANSACTION");
            }
        }
        int _NTOTALSLIPS;
        [Display(Name = "NTOTALSLIPS")]
        public int NTOTALSLIPS
        {
            get
            {
                return _NTOTALSLIPS;
            }
            set
            {
                SetValue(ref _NTOTALSLIPS, value, "NTOTALSLIPS");
            }
        }
    }
}
