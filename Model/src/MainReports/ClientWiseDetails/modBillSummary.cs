/*
 * Describes one row of a client-wise bill summary report and the filter flag that goes with it.
 * modBillSummary stores client, branch, bill, period and total columns in private fields. Each
 * property reads its field directly and writes through the inherited SetValue, passing the field
 * by reference and its own name. BillSummaryParam extends ReportBase with a single flag. No member
 * derives one column from another, so totals, year and month are only as consistent as the values
 * assigned.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.ClientWiseDetails
{
    public class modBillSummary : modBase<modBillSummary>
    {
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CBRANCHCODE;
        private System.DateTime _DBILLDATE;
        /// <summary>
        /// NBILLNO is a 32-bit int, so it holds bill numbers only up to 2,147,483,647, while the
        /// scheme-wise summary row keeps its bill number as long.
        /// </summary>
        private int _NBILLNO;
        private System.DateTime _DSTARTDATE;
        private System.DateTime _DENDDATE;
        /// <summary>
        /// NBILLTOTAL and NTOTAL are independent stored doubles beside NYEAR and CMONTH, and the
        /// class never sums one into the other. CMONTH is text, so no numeric month range applies
        /// to it.
        /// </summary>
        private double _NBILLTOTAL;
        private int _NYEAR;
        private string _CMONTH;
        private double _NTOTAL;
        /// <summary>
        /// NORDER is an int that defaults to 0, so rows whose order was never set all compare equal
        /// when sorted by this value.
        /// </summary>
        private int _NORDER;
        
        /// <summary>
        /// The Display names here are readable labels, so a DataAnnotations-driven grid shows
        /// Client Boid rather than CCLIENTBOID. The branch code and order columns are exceptions
        /// and show lowercase names.
        /// </summary>
        [Display(Name="Client Boid")]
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
        
        [Display(Name="Client Name")]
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
        
        [Display(Name="cbranchcode")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        
        [Display(Name="Bill Date")]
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
        
        [Display(Name="Bill Number")]
        public int NBILLNO
        {
            get
            {
                return _NBILLNO;
            }
            set
            {
                SetValue(ref _NBILLNO, value, "NBILLNO");
            }
        }
        
        [Display(Name="Start Date")]
        public System.DateTime DSTARTDATE
        {
            get
            {
                return _DSTARTDATE;
            }
            set
            {
                SetValue(ref _DSTARTDATE, value, "DSTARTDATE");
            }
        }
        
        [Display(Name="End Date")]
        public System.DateTime DENDDATE
        {
            get
            {
                return _DENDDATE;
            }
            set
            {
                SetValue(ref _DENDDATE, value, "DENDDATE");
            }
        }
        
        [Display(Name="Bill Total")]
        public double NBILLTOTAL
        {
            get
            {
                return _NBILLTOTAL;
            }
            set
            {
                SetValue(ref _NBILLTOTAL, value, "NBILLTOTAL");
            }
        }
        
        [Display(Name="Year")]
        public int NYEAR
        {
            get
            {
                return _NYEAR;
            }
            set
            {
                SetValue(ref _NYEAR, value, "NYEAR");
            }
        }
        
        [Display(Name="Month")]
        public string CMONTH
        {
            get
            {
                return _CMONTH;
            }
            set
            {
                SetValue(ref _CMONTH, value, "CMONTH");
            }
        }
        
        [Display(Name="Total")]
        public double NTOTAL
        {
            get
            {
                return _NTOTAL;
            }
            set
            {
                SetValue(ref _NTOTAL, value, "NTOTAL");
            }
        }
        
        [Display(Name="norder")]
        public int NORDER
        {
            get
            {
                return _NORDER;
            }
            set
            {
                SetValue(ref _NORDER, value, "NORDER");
            }
        }
    }
    
    /// <summary>
    /// Filter Class for modBillSummary
    /// </summary>
    public class BillSummaryParam : ReportBase
    {
        /// <summary>
        /// IsClientList is the only filter this class adds over ReportBase, and it stays false
        /// until set.
        /// </summary>
        private bool _IsClientList;
        
        public bool IsClientList
        {
            get
            {
                return _IsClientList;
            }
            set
            {
                SetValue(ref _IsClientList, value, "IsClientList");
            }
        }
    }
}
