/*
 * Holds one client report row: identifiers and branch, family and group codes, the
 * account-opening, birth and DMAJORDATE dates, and contact details such as father or husband name,
 * address, pin code and phone numbers. Each property stores into a private field through the
 * inherited SetValue, passing the property name as a string literal. modClientMinorToMajorparam is
 * a ReportBase subclass with no members of its own and gives this report its parameter type.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    public class modClientMinorToMajor : modBase<modClientMinorToMajor>
    {
        private string _CCLIENTBOID;
        /// <summary>
        /// The Display names repeat the property names exactly. Any DataAnnotations-driven label or
        /// column header therefore shows "CCLIENTBOID" rather than a readable caption.
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [Display(Name = "CGROUPCODE")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        /// <summary>
        /// The three dates are nullable, so a missing date stays null instead of falling back to
        /// default(DateTime). Code that reads them must check HasValue before using .Value, which
        /// throws InvalidOperationException when the value is null.
        /// </summary>
        private DateTime? _DACCOUNTOPENINGDATE;
        [Display(Name = "DACCOUNTOPENINGDATE")]
        public DateTime? DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        private DateTime? _DDATEOFBIRTH;
        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        /// <summary>
        /// DMAJORDATE is stored as given. Nothing here computes it from DDATEOFBIRTH, so the two
        /// agree only if the source fills them consistently.
        /// </summary>
        private DateTime? _DMAJORDATE;
        [Display(Name = "DMAJORDATE")]
        public DateTime? DMAJORDATE
        {
            get { return _DMAJORDATE; }
            set { SetValue(ref _DMAJORDATE, value, "DMAJORDATE"); }
        }

        private string _CFATHERHUSBANDNAME;
        [Display(Name = "CFATHERHUSBANDNAME")]
        public string CFATHERHUSBANDNAME
        {
            get { return _CFATHERHUSBANDNAME; }
            set { SetValue(ref _CFATHERHUSBANDNAME, value, "CFATHERHUSBANDNAME"); }
        }

        private string _CCLIENTADDRESS;
        [Display(Name = "CCLIENTADDRESS")]
        public string CCLIENTADDRESS
        {
            get { return _CCLIENTADDRESS; }
            set { SetValue(ref _CCLIENTADDRESS, value, "CCLIENTADDRESS"); }
        }

        private string _CCLIENTPINCODE;
        /// <summary>
        /// The pin code and phone numbers are strings, so leading zeros and formatting survive:
        /// "0123" stays "0123", whereas an int would store 123.
        /// </summary>
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        private string _CCLIENTTELEPHONENO;
        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CCLIENTMOBILENO;
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

    }

    public class modClientMinorToMajorparam : ReportBase { }
}
