/*
 * Holds one row of a scheme-wise bill summary report and the filter used to request it.
 * modSchemeWiseBillSummary keeps each column in a private field and exposes it through a property
 * whose setter passes the field by reference, the new value and the property's name to the
 * SetValue it inherits. SchemeWiseBillSummaryParam does the same for its three filter values on
 * top of ReportBase. Neither class's own code computes or checks values, so whatever is assigned
 * to a row or filter is kept as given, and the two classes share no state.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.BillSummary
{
    /// <summary>
    /// The class passes itself as the type argument of modBase, so the generic base is closed over
    /// this exact row type; a copy of this class made for another report must change that argument
    /// as well.
    /// </summary>
    public class modSchemeWiseBillSummary : modBase<modSchemeWiseBillSummary>
    {
        private string _CFEESMAINCODE;
        /// <summary>
        /// The bill number is a 64-bit long here, so it can hold values above 2,147,483,647, the
        /// limit of an int.
        /// </summary>
        private long _NBILLNUMBER;
        /// <summary>
        /// The three dates are plain DateTime rather than nullable, so a date that is never set
        /// reads as DateTime.MinValue (1 January of year 1) instead of null. Nothing here checks
        /// that the start date falls on or before the end date.
        /// </summary>
        private System.DateTime _DBILLDATE;
        private System.DateTime _DSTARTTRANSACTIONDATE;
        private System.DateTime _DENDTRANSACTIONDATE;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// Amount and SELVOTEC amount are stored side by side; NDIFF is a separate stored value, and
        /// nothing here derives it from the other two.
        /// </summary>
        private double _NBILLAMOUNT;
        private double _NNSDLAMOUNT;
        private double _NDIFF;
        private string _CISBSDA;
        
        /// <summary>
        /// Each Display name repeats the property name in capitals, so any UI that labels columns
        /// from DataAnnotations shows these raw names. Each setter's third argument is a string
        /// literal, and nothing at compile time ties it to the property name, so a rename must
        /// update it by hand.
        /// </summary>
        [Display(Name="CFEESMAINCODE")]
        public string CFEESMAINCODE
        {
            get
            {
                return _CFEESMAINCODE;
            }
            set
            {
                SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE");
            }
        }
        
        [Display(Name="NBILLNUMBER")]
        public long NBILLNUMBER
        {
            get
            {
                return _NBILLNUMBER;
            }
            set
            {
                SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER");
            }
        }
        
        [Display(Name="DBILLDATE")]
        public System.DateTime DBILLDATE
        {
            get
            {
                return _DBILLDATE;
            }
            set
            {
                SetValue(ref _DBILLDATE, value, "DBILLDATE");
            }
        }
        
        [Display(Name="DSTARTTRANSACTIONDATE")]
        public System.DateTime DSTARTTRANSACTIONDATE
        {
            get
            {
                return _DSTARTTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE");
            }
        }
        
        [Display(Name="DENDTRANSACTIONDATE")]
        public System.DateTime DENDTRANSACTIONDATE
        {
            get
            {
                return _DENDTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE");
            }
        }
        
        [Display(Name="CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        
        [Display(Name="CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        
        [Display(Name="NBILLAMOUNT")]
        public double NBILLAMOUNT
        {
            get
            {
                return _NBILLAMOUNT;
            }
            set
            {
                SetValue(ref _NBILLAMOUNT, value, "NBILLAMOUNT");
            }
        }
        
        [Display(Name="NNSDLAMOUNT")]
        public double NNSDLAMOUNT
        {
            get
            {
                return _NNSDLAMOUNT;
            }
            set
            {
                SetValue(ref _NNSDLAMOUNT, value, "NNSDLAMOUNT");
            }
        }
        
        [Display(Name="NDIFF")]
        public double NDIFF
        {
            get
            {
                return _NDIFF;
            }
            set
            {
                SetValue(ref _NDIFF, value, "NDIFF");
            }
        }
        
        [Display(Name="CISBSDA")]
        public string CISBSDA
        {
            get
            {
                return _CISBSDA;
            }
            set
            {
                SetValue(ref _CISBSDA, value, "CISBSDA");
            }
        }
    }
    
    /// <summary>
    /// Filter Class for modSchemeWiseBillSummary
    /// </summary>
    public class SchemeWiseBillSummaryParam : ReportBase
    {
        /// <summary>
        /// These filter fields carry no Display attribute, unlike the row properties above.
        /// ISBILLDATE defaults to false, and DBILLDATE, being non-nullable, defaults to
        /// DateTime.MinValue. Nothing in this class makes one depend on the other, so setting the
        /// flag neither changes nor requires the date.
        /// </summary>
        private string _CFEESCODE;
        private bool _ISBILLDATE;
        private System.DateTime _DBILLDATE;
        
        public string CFEESCODE
        {
            get
            {
                return _CFEESCODE;
            }
            set
            {
                SetValue(ref _CFEESCODE, value, "CFEESCODE");
            }
        }
        
        public bool ISBILLDATE
        {
            get
            {
                return _ISBILLDATE;
            }
            set
            {
                SetValue(ref _ISBILLDATE, value, "ISBILLDATE");
            }
        }
        
        public System.DateTime DBILLDATE
        {
            get
            {
                return _DBILLDATE;
            }
            set
            {
                SetValue(ref _DBILLDATE, value, "DBILLDATE");
            }
        }
    }
}
