/*
 * Declares the row and filter types for a client-wise combined report. The row class
 * modClientwiseCombinedHTF declares no members of its own, so it carries only what it inherits
 * from modBase. modClientwiseCombinedHTFParam holds the filter: transaction and bounce date
 * ranges, a nullable integer, a condition and value pair kept as text, and a bounce flag. Each of
 * these is stored through the inherited SetValue with its property name. Nothing here checks that
 * a range is ordered or that the condition and value are filled in together.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.ClientWiseDetails
{
    public class modClientwiseCombinedHTF : modBase<modClientwiseCombinedHTF>
    {
    }
    
    /// <summary>
    /// Filter Class for modClientwiseCombinedHTF
    /// </summary>
    public class modClientwiseCombinedHTFParam : ReportBase
    {
        /// <summary>
        /// All four dates in this filter are Nullable&lt;DateTime&gt;, so an unset bound is null
        /// rather than DateTime.MinValue. A caller can therefore tell "no date chosen" apart from a
        /// real date.
        /// </summary>
        private System.Nullable<System.DateTime> _DTRANSFROMDATE;
        
        private System.Nullable<System.DateTime> _DTRANSTODATE;
        
        /// <summary>
        /// FinancialDrCr is a nullable int with no Display attribute. Null means no value was set,
        /// and this class places no limit on which integers it accepts.
        /// </summary>
        private System.Nullable<int> _FinancialDrCr;
        
        private string _CFINANCIALCONDITION;
        
        private string _CFINANCIALVALUE;
        
        /// <summary>
        /// BISBOUNCE is a plain bool with no Display attribute and defaults to false. DBOUNCEFROM
        /// and DBOUNCETO are set independently of it here.
        /// </summary>
        private bool _BISBOUNCE;
        
        private System.Nullable<System.DateTime> _DBOUNCEFROM;
        
        private System.Nullable<System.DateTime> _DBOUNCETO;
        
        [Display(Name="DTRANSFROMDATE")]
        public System.Nullable<System.DateTime> DTRANSFROMDATE
        {
            get
            {
                return _DTRANSFROMDATE;
            }
            set
            {
                SetValue(ref _DTRANSFROMDATE, value, "DTRANSFROMDATE");
            }
        }
        
        [Display(Name="DTRANSTODATE")]
        public System.Nullable<System.DateTime> DTRANSTODATE
        {
            get
            {
                return _DTRANSTODATE;
            }
            set
            {
                SetValue(ref _DTRANSTODATE, value, "DTRANSTODATE");
            }
        }
        
        public System.Nullable<int> FinancialDrCr
        {
            get
            {
                return _FinancialDrCr;
            }
            set
            {
                SetValue(ref _FinancialDrCr, value, "FinancialDrCr");
            }
        }
        
        [Display(Name="CFINANCIALCONDITION")]
        public string CFINANCIALCONDITION
        {
            get
            {
                return _CFINANCIALCONDITION;
            }
            set
            {
                SetValue(ref _CFINANCIALCONDITION, value, "CFINANCIALCONDITION");
            }
        }
        
        [Display(Name="CFINANCIALVALUE")]
        public string CFINANCIALVALUE
        {
            get
            {
                return _CFINANCIALVALUE;
            }
            set
            {
                SetValue(ref _CFINANCIALVALUE, value, "CFINANCIALVALUE");
            }
        }
        
        public bool BISBOUNCE
        {
            get
            {
                return _BISBOUNCE;
            }
            set
            {
                SetValue(ref _BISBOUNCE, value, "BISBOUNCE");
            }
        }
        
        [Display(Name="DBOUNCEFROM")]
        public System.Nullable<System.DateTime> DBOUNCEFROM
        {
            get
            {
                return _DBOUNCEFROM;
            }
            set
            {
                SetValue(ref _DBOUNCEFROM, value, "DBOUNCEFROM");
            }
        }
        
        [Display(Name="DBOUNCETO")]
        public System.Nullable<System.DateTime> DBOUNCETO
        {
            get
            {
                return _DBOUNCETO;
            }
            set
            {
                SetValue(ref _DBOUNCETO, value, "DBOUNCETO");
            }
        }
    }
}
