/*
 * Extends modSlipBase with a wider set of values: client identifiers and name, a mode, dispatch
 * details, per-kind slip counts, totals, book numbers, an operator and a status. Because
 * modSlipBase is built on modBase<modSlipBase>, this class shares that base's type argument rather
 * than passing itself. Every property is a field with a getter and a setter that calls the
 * inherited SetValue with the property name, with no validation or derived values. CSERIALNOPFX is
 * declared again here and hides the base property of the same name, so the two hold separate
 * values.
 */
namespace Model.Masters.Slipbook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Model.Settings;

    /// <summary>
    /// Inherits the book, slip-number and inward-date members of modSlipBase, including its
    /// starting value for DINWARDDATE.
    /// </summary>
    public class modAssignSlip :modSlipBase
    {
        /// <summary>
        /// SlipIssueType is stored as given; this class neither limits nor reads its value.
        /// </summary>
        private SlipIssueType _IssueType;
        private string _ACTION;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// CMODE is a plain int and reads 0 until set. The counts below are int? and read null
        /// until set, which lets a caller tell a missing count from a zero one.
        /// </summary>
        private int _CMODE;
        private DateTime? _DDISPATCHDATE;
        /// <summary>
        /// The field is spelled _CREFRENCE, while the property and the name passed to SetValue are
        /// CREFERENCE. Code that binds by name must use the property spelling.
        /// </summary>
        private string _CREFRENCE;
        private int? _NPAYIN;
        private int? _NPAYOUT;
        private int? _NINTERSETTLEMENT;
        private int? _NINTERDEPOSITORY;
        /// <summary>
        /// NTOTALSLIP, NBALANCE and NUSEDSLIP are stored independently. No setter computes one from
        /// the others, so a caller that changes one must update the rest itself.
        /// </summary>
        private int? _NTOTALSLIP;
        private int? _NBALANCE;
        private int? _NUSEDSLIP;
        private string _CSLIPBOOKCODE;
        /// <summary>
        /// DSTENDDATE and IsPOA are strings, not a date and a bool, so whatever text the caller
        /// supplies is kept as it is.
        /// </summary>
        private string _DSTENDDATE;
        private string _IsPOA;
        private string _CALLOTED;
        private string _COPERATOR;
        private string _CSERIALNOPFX;
        private string _CDISFORMAT;
        private int? _LEAVES;
        private DateTime? _DOPENINGDT;
        private string _CSTATUS;
        private string _CENDBOOKNO;
        private string _CSTARTBOOKNO;
      
        /// <summary>
        /// Iccouriername and CSTATUS carry no Display attribute. Like the rest, their setters call
        /// the inherited SetValue and let the field type pick its type argument.
        /// </summary>
        private string _Iccouriername;

        public string Iccouriername
        {
            get { return _Iccouriername; }
            set {   SetValue(ref _Iccouriername, value, "Iccouriername"); }
        }


        public string CSTATUS
        {

            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        /// <summary>
        /// Get/Set property for storing ACTION
        ///</summary>
        [Display(Name = "ACTION")]
        public string ACTION
        {
            get { return _ACTION; }
            set
            {
                SetValue(ref _ACTION, value, "ACTION");
            }
        }
        /// <summary>
        /// Get/Set property for storing CCLIENTBOID
        ///</summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        /// <summary>
        /// Get/Set property for storing CCLIENTNAME
        ///</summary>
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        /// <summary>
        /// Get/Set property for storing CMODE
        ///</summary>
        [Display(Name = "CMODE")]
        public int CMODE
        {
            get { return _CMODE; }
            set
            {
                SetValue(ref _CMODE, value, "CMODE");
            }
        }
        /// <summary>
        /// Get/Set property for storing DDISPATCHDATE
        ///</summary>
        [Display(Name = "DDISPATCHDATE")]
        public DateTime? DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set
            {
                SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE");
            }
        }
        /// <summary>
        /// Get/Set property for storing CREFERENCE
        ///</summary>
        [Display(Name = "CREFERENCE")]
        public string CREFERENCE
        {
            get { return _CREFRENCE; }
            set
            {
                SetValue(ref _CREFRENCE, value, "CREFERENCE");
            }
        }
        /// <summary>
        /// Get/Set property for storing NPAYIN
        ///</summary>
        [Display(Name = "NPAYIN")]
        public int? NPAYIN
        {
            get { return _NPAYIN; }
            set
            {
                SetValue(ref _NPAYIN, value, "NPAYIN");
            }
        }
        /// <summary>
        /// Get/Set property for storing NPAYOUT
        ///</summary>
        [Display(Name = "NPAYOUT")]
        public int? NPAYOUT
        {
            get { return _NPAYOUT; }
            set
            {
                SetValue(ref _NPAYOUT, value, "NPAYOUT");
            }
        }
        /// <summary>
        /// Get/Set property for storing NINTERSETTLEMENT
        ///</summary>
        [Display(Name = "NINTERSETTLEMENT")]
        public int? NINTERSETTLEMENT
        {
            get { return _NINTERSETTLEMENT; }
            set
            {
                SetValue(ref _NINTERSETTLEMENT, value, "NINTERSETTLEMENT");
            }
        }
        /// <summary>
        /// Get/Set property for storing NINTERDEPOSITORY
        ///</summary>
        [Display(Name = "NINTERDEPOSITORY")]
        public int? NINTERDEPOSITORY
        {
            get { return _NINTERDEPOSITORY; }
            set
            {
                SetValue(ref _NINTERDEPOSITORY, value, "NINTERDEPOSITORY");
            }
        }
        /// <summary>
        /// Get/Set property for storing NTOTALSLIP
        ///</summary>
        [Display(Name = "NTOTALSLIP")]
        public int? NTOTALSLIP
        {
            get { return _NTOTALSLIP; }
            set
            {
                SetValue(ref _NTOTALSLIP, value, "NTOTALSLIP");
            }
        }
        /// <summary>
        /// Get/Set property for storing NBALANCE
        ///</summary>
        [Display(Name = "NBALANCE")]
        public int? NBALANCE
        {
            get { return _NBALANCE; }
            set
            {
                SetValue(ref _NBALANCE, value, "NBALANCE");
            }
        }
        /// <summary>
        /// Get/Set property for storing NUSEDSLIP
        ///</summary>
        [Display(Name = "NUSEDSLIP")]
        public int? NUSEDSLIP
        {
            get { return _NUSEDSLIP; }
            set
            {
                SetValue(ref _NUSEDSLIP, value, "NUSEDSLIP");
            }
        }

        /// <summary>
        /// Get/Set property for storing IssueType
        ///</summary>
        public SlipIssueType IssueType
        {
            get { return _IssueType; }
            set
            {
                SetValue(ref _IssueType, value, "IssueType");
            }
        }
        /// <summary>
        /// Get/Set property for storing CSLIPBOOKCODE
        ///</summary>
        [Display(Name = "cslipbookcode")]
        public string CSLIPBOOKCODE
        {
            // Its Display label is lower case, unlike the other labels here, which repeat the
            // property name as written.
            get { return _CSLIPBOOKCODE; }
            set
            {
                SetValue(ref _CSLIPBOOKCODE, value, "CSLIPBOOKCODE");
            }
        }
        /// <summary>
        /// Get/Set property for storing DSTENDDATE
        ///</summary>
        [Display(Name = "DSTENDDATE")]
        public string DSTENDDATE
        {
            get { return _DSTENDDATE; }
            set
            {
                SetValue(ref _DSTENDDATE, value, "DSTENDDATE");
            }
        }
        /// <summary>
        /// Get/Set property for storing IsPOA
        ///</summary>
        [Display(Name = "IsPOA")]
        public string IsPOA
        {
            get { return _IsPOA; }
            set
            {
                SetValue(ref _IsPOA, value, "IsPOA");
            }
        }
        /// <summary>
        /// Get/Set property for storing CALLOTED
        ///</summary>
        [Display(Name = "CALLOTED")]
        public string CALLOTED
        {
            get { return _CALLOTED; }
            set
            {
                SetValue(ref _CALLOTED, value, "CALLOTED");
            }
        }
        /// <summary>
        /// Get/Set property for storing COPERATOR
        ///</summary>
        [Display(Name = "COPERATOR")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set
            {
                SetValue(ref _COPERATOR, value, "COPERATOR");
            }
        }

        /// <summary>
        /// Hides modSlipBase.CSERIALNOPFX. A reference typed as modSlipBase reads the base field,
        /// one typed as modAssignSlip reads this one, and setting either leaves the other
        /// unchanged. The base version carries the Slip Prefix label and Order 2; this one carries
        /// no attribute.
        /// </summary>
        public string CSERIALNOPFX
        {
            get { return _CSERIALNOPFX; }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }

        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set
            {
                SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
            }
        }

        /// <summary>
        /// Nullable and separate from the inherited NNOOFSLIPSPERBOOK; nothing here links the two.
        /// </summary>
        public int? LEAVES
        {
            get { return _LEAVES; }
            set
            {
                SetValue(ref _LEAVES, value, "LEAVES");
            }
        }

        /// <summary>
        /// Nullable, so a missing opening date is distinct from a real one. Unlike the inherited
        /// DINWARDDATE, it starts null.
        /// </summary>
        public DateTime? DOPENINGDT
        {
            get { return _DOPENINGDT; }
            set
            {
                SetValue(ref _DOPENINGDT, value, "DOPENINGDT");
            }
        }

        /// <summary>
        /// CSTARTBOOKNO and CENDBOOKNO are strings whose names differ from the inherited
        /// NSTARTBOOKNO and NENDBOOKNO, so they do not hide them. Both forms exist on one instance
        /// and are set separately.
        /// </summary>
        public string CENDBOOKNO
        {
            get { return _CENDBOOKNO; }
            set
            {
                SetValue(ref _CENDBOOKNO, value, "CENDBOOKNO");
            }
        }

        public string CSTARTBOOKNO
        {
            get { return _CSTARTBOOKNO; }
            set
            {
                SetValue(ref _CSTARTBOOKNO, value, "CSTARTBOOKNO");
            }
        }

    }
}
