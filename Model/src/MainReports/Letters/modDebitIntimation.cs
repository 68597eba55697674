/*
 * Holds one row of client, address, contact, branch and balance fields in modDebitIntimation, and
 * a small set of request values in DebitIntimationParam, which builds on ReportBase. Every
 * property keeps its value in a private backing field and returns that field directly on read.
 * Every write goes through the inherited SetValue, which receives the backing field by ref, the
 * new value and the property's own name as a string. All assignments therefore pass through one
 * base-class path.
 */
using System;
using Model.Settings;
using Model.Masters;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    public class modDebitIntimation : modBase<modDebitIntimation>
    {
        private int _NINDEX;

        /// <summary>
        /// Most Display names repeat the property name in lower case. INDEX is the exception: its
        /// display name "nindex" follows its backing field _NINDEX instead.
        /// </summary>
        [Display(Name = "nindex")]
        public int INDEX
        {
            get { return _NINDEX; }
            set { SetValue(ref _NINDEX, value, "INDEX"); }
        }

        private string _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CCLIENTNAME;

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTADDRESS1;

        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;

        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;

        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private string _CCLIENTADDRESS4;

        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        private string _CCLIENTTELEPHONENO;

        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CCOMPHONENO;

        /// <summary>
        /// CCOMPHONENO is the only property of this class declared without a Display attribute.
        /// </summary>
        public string CCOMPHONENO
        {
            get { return _CCOMPHONENO; }
            set { SetValue(ref _CCOMPHONENO, value, "CCOMPHONENO"); }
        }
        

        private string _CCLIENTFAXNO;

        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }


        private string _CCLIENTPINCODE;

        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        /// <summary>
        /// NBAL is an int, so it holds only whole values; any fractional source value must be
        /// converted before it is assigned.
        /// </summary>
        private int _NBAL;

        [Display(Name = "nbal")]
        public int NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        private string _CBRANCHNAME;

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// dAccountopeningDate is a string, not a DateTime like DDATEOFBIRTH and ASONDATE. Its
        /// format is whatever the caller assigns, and no date parsing happens here.
        /// </summary>
        private string _dAccountopeningDate;

        [Display(Name = "daccountopeningdate")]
        public string dAccountopeningDate
        {
            get { return _dAccountopeningDate; }
            set { SetValue(ref _dAccountopeningDate, value, "dAccountopeningDate"); }
        }

        private string _CSTATUS;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CEMAILADDRESS;

        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// Nullable, so a missing birth date stays null instead of falling back to
        /// default(DateTime).
        /// </summary>
        private DateTime? _DDATEOFBIRTH;

        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        private string _CITPANNUMBER;

        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// ASONDATE is not nullable, so it reads as default(DateTime) until a value is assigned.
        /// </summary>
        private DateTime _ASONDATE;

        [Display(Name = "asondate")]
        public DateTime ASONDATE
        {
            get { return _ASONDATE; }
            set { SetValue(ref _ASONDATE, value, "ASONDATE"); }
        }
    }

    /// <summary>
    /// Adds a balance band and a phone number to the members inherited from ReportBase, using the
    /// same backing-field and SetValue pattern as the row class.
    /// </summary>
    public class DebitIntimationParam : ReportBase
    {
        private int? _NMINBALANCE;

        /// <summary>
        /// Both bounds are nullable ints, so null means no value was given for that side. The
        /// setters do not compare NMINBALANCE with NMAXBALANCE, so a minimum above the maximum is
        /// stored as given.
        /// </summary>
        public int? NMINBALANCE
        {
            get { return _NMINBALANCE; }
            set { SetValue(ref _NMINBALANCE, value, "NMINBALANCE"); }
        }
        private int? _NMAXBALANCE;

        public int? NMAXBALANCE
        {
            get { return _NMAXBALANCE; }
            set { SetValue(ref _NMAXBALANCE, value, "NMAXBALANCE"); }
        }

        private string _CPHONENO;

        /// <summary>
        /// A single phone string, kept apart from the row's CCLIENTTELEPHONENO and CCOMPHONENO;
        /// nothing here copies between them.
        /// </summary>
        public string CPHONENO
        {
            get { return _CPHONENO; }
            set { SetValue(ref _CPHONENO, value, "CPHONENO"); }
        }
        
        
    }
}
