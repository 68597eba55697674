/*
 * Holds one detail row: a serial string, a transaction date, CBOID, CCLIENTNAME, CISINCODE, a
 * scrip name, a description, a quantity, branch and family names, and opening and closing dates.
 * Unlike the sibling report models, its Display names are readable labels such as "Tran.Date"
 * rather than copies of the property names. Each setter still passes the bare property name to
 * SetValue.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
   public class modDpPerformanceZoom : modBase<modDpPerformanceZoom>
    {
        /// <summary>
        /// Stored as a string, so ordering by it is textual: under ordinal comparison "10" comes
        /// before "9".
        /// </summary>
        string _NSERIALNO;
        [Display(Name = "Serial No")]
        public string NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }
            set
            {
                SetValue(ref _NSERIALNO, value, "NSERIALNO");
            }
        }
        /// <summary>
        /// Non-nullable, like the two account dates below, so a missing value reads as
        /// DateTime.MinValue.
        /// </summary>
        DateTime _DTRANDATE;
        [Display(Name = "Tran.Date")]
        public DateTime DTRANDATE
        {
            get
            {
                return _DTRANDATE;
            }
            set
            {
                SetValue(ref _DTRANDATE, value, "DTRANDATE");
            }
        }
        /// <summary>
        /// The Display label differs from the property name, so code that matches columns by label
        /// has to use "Boid", not "CBOID".
        /// </summary>
        string _CBOID;
        [Display(Name = "Boid")]
        public string CBOID
        {
            get
            {
                return _CBOID;
            }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }
        string _CCLIENTNAME;
        [Display(Name = "Client Name")]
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
        string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        string _CSCRIPNAME;
        [Display(Name = "Scrip Name")]
        public string CSCRIPNAME
        {
            get
            {
                return _CSCRIPNAME;
            }
            set
            {
                SetValue(ref _CSCRIPNAME, value, "CSCRIPNAME");
            }
        }
        string _CDESCRIPTION;
        [Display(Name = "Description")]
        public string CDESCRIPTION
        {
            get
            {
                return _CDESCRIPTION;
            }
            set
            {
                SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION");
            }
        }
        /// <summary>
        /// A plain double, so it can't be null and is subject to binary floating-point rounding;
        /// for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        double _NQUANTITY;
        [Display(Name = "Quantity")]
        public double NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, "NQUANTITY");
            }
        }
        /// <summary>
        /// Only names are held for branch and family, without the matching codes that the
        /// exceptional row keeps.
        /// </summary>
        string _CBRANCHNAME;
        [Display(Name = "Branch Name")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        string _CFAMILYNAME;
        [Display(Name = "Family Name")]
        public string CFAMILYNAME
        {
            get
            {
                return _CFAMILYNAME;
            }
            set
            {
                SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }
        /// <summary>
        /// Opening and closing dates are independent fields, and the setters don't check that the
        /// closing date comes after the opening date.
        /// </summary>
        DateTime _DOPENINGDATE;
        [Display(Name = "Opening Date")]
        public DateTime DOPENINGDATE
        {
            get
            {
                return _DOPENINGDATE;
            }
            set
            {
                SetValue(ref _DOPENINGDATE, value, "DOPENINGDATE");
            }
        }
        DateTime _DCLOSINGDATE;
        [Display(Name = "Closing Date")]
        public DateTime DCLOSINGDATE
        {
            get
            {
                return _DCLOSINGDATE;
            }
            set
            {
                SetValue(ref _DCLOSINGDATE, value, "DCLOSINGDATE");
            }
        }
    }
}
