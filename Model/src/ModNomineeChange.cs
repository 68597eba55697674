/*
 * Holds old and new nominee details for one client next to that client's own contact data, as
 * properties on modBase<modNomineeChange>. The nominee values come in pairs that differ only by an
 * OLD or NEW suffix. The class stores both sides without comparing them, so working out what
 * changed is left to whoever reads each pair. Every property writes through the inherited SetValue
 * with its own name as a literal string. Dates are nullable, so a missing value stays null rather
 * than taking a default date. NomineeChangeParam adds nothing to its base.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model
{
    public class modNomineeChange : modBase<modNomineeChange>
    {
        /// <summary>
        /// INDEX keeps an uppercase Display label, unlike the lowercase labels that follow it.
        /// </summary>
        private Int32 _INDEX;
        [Display(Name = "INDEX")]
        public Int32 INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private Int32 _NFIRMNUMBER;
        [Display(Name = "nfirmnumber")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private String _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public String CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private String _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// The minor's name and date of birth form OLD/NEW pairs like the nominee name and address
        /// below; setting one side of a pair never touches the other side.
        /// </summary>
        private String _CNOMINEEMINOROLD;
        [Display(Name = "cnomineeminorold")]
        public String CNOMINEEMINOROLD
        {
            get { return _CNOMINEEMINOROLD; }
            set { SetValue(ref _CNOMINEEMINOROLD, value, "CNOMINEEMINOROLD"); }
        }

        private String _CNOMINEEMINORNEW;
        [Display(Name = "cnomineeminornew")]
        public String CNOMINEEMINORNEW
        {
            get { return _CNOMINEEMINORNEW; }
            set { SetValue(ref _CNOMINEEMINORNEW, value, "CNOMINEEMINORNEW"); }
        }

        /// <summary>
        /// DateTime? lets an absent date of birth be null, and then HasValue is false. Reading
        /// .Value in that state throws InvalidOperationException, so callers should test HasValue
        /// or use GetValueOrDefault.
        /// </summary>
        private DateTime? _DNOMINEEMINORDOBOLD;
        [Display(Name = "dnomineeminordobold")]
        public DateTime? DNOMINEEMINORDOBOLD
        {
            get { return _DNOMINEEMINORDOBOLD; }
            set { SetValue(ref _DNOMINEEMINORDOBOLD, value, "DNOMINEEMINORDOBOLD"); }
        }

        private DateTime? _DNOMINEEMINORDOBNEW;
        [Display(Name = "dnomineeminordobnew")]
        public DateTime? DNOMINEEMINORDOBNEW
        {
            get { return _DNOMINEEMINORDOBNEW; }
            set { SetValue(ref _DNOMINEEMINORDOBNEW, value, "DNOMINEEMINORDOBNEW"); }
        }

        private String _CNOMINEENAMEOLD;
        [Display(Name = "cnomineenameold")]
        public String CNOMINEENAMEOLD
        {
            get { return _CNOMINEENAMEOLD; }
            set { SetValue(ref _CNOMINEENAMEOLD, value, "CNOMINEENAMEOLD"); }
        }

        private String _CNOMINEENAMENEW;
        [Display(Name = "cnomineenamenew")]
        public String CNOMINEENAMENEW
        {
            get { return _CNOMINEENAMENEW; }
            set { SetValue(ref _CNOMINEENAMENEW, value, "CNOMINEENAMENEW"); }
        }

        /// <summary>
        /// The nominee address is split into four numbered lines per side, each set independently,
        /// so a null NEW line beside a filled OLD line is stored exactly as given.
        /// </summary>
        private String _CNOMINEEADDRESS1OLD;
        [Display(Name = "cnomineeaddress1old")]
        public String CNOMINEEADDRESS1OLD
        {
            get { return _CNOMINEEADDRESS1OLD; }
            set { SetValue(ref _CNOMINEEADDRESS1OLD, value, "CNOMINEEADDRESS1OLD"); }
        }

        private String _CNOMINEEADDRESS1NEW;
        [Display(Name = "cnomineeaddress1new")]
        public String CNOMINEEADDRESS1NEW
        {
            get { return _CNOMINEEADDRESS1NEW; }
            set { SetValue(ref _CNOMINEEADDRESS1NEW, value, "CNOMINEEADDRESS1NEW"); }
        }

        private String _CNOMINEEADDRESS2OLD;
        [Display(Name = "cnomineeaddress2old")]
        public String CNOMINEEADDRESS2OLD
        {
            get { return _CNOMINEEADDRESS2OLD; }
            set { SetValue(ref _CNOMINEEADDRESS2OLD, value, "CNOMINEEADDRESS2OLD"); }
        }

        private String _CNOMINEEADDRESS2NEW;
        [Display(Name = "cnomineeaddress2new")]
        public String CNOMINEEADDRESS2NEW
        {
            get { return _CNOMINEEADDRESS2NEW; }
            set { SetValue(ref _CNOMINEEADDRESS2NEW, value, "CNOMINEEADDRESS2NEW"); }
        }

        private String _CNOMINEEADDRESS3OLD;
        [Display(Name = "cnomineeaddress3old")]
        public String CNOMINEEADDRESS3OLD
        {
            get { return _CNOMINEEADDRESS3OLD; }
            set { SetValue(ref _CNOMINEEADDRESS3OLD, value, "CNOMINEEADDRESS3OLD"); }
        }

        private String _CNOMINEEADDRESS3NEW;
        [Display(Name = "cnomineeaddress3new")]
        public String CNOMINEEADDRESS3NEW
        {
            get { return _CNOMINEEADDRESS3NEW; }
            set { SetValue(ref _CNOMINEEADDRESS3NEW, value, "CNOMINEEADDRESS3NEW"); }
        }

        private String _CNOMINEEADDRESS4OLD;
        [Display(Name = "cnomineeaddress4old")]
        public String CNOMINEEADDRESS4OLD
        {
            get { return _CNOMINEEADDRESS4OLD; }
            set { SetValue(ref _CNOMINEEADDRESS4OLD, value, "CNOMINEEADDRESS4OLD"); }
        }

        private String _CNOMINEEADDRESS4NEW;
        [Display(Name = "cnomineeaddress4new")]
        public String CNOMINEEADDRESS4NEW
        {
            get { return _CNOMINEEADDRESS4NEW; }
            set { SetValue(ref _CNOMINEEADDRESS4NEW, value, "CNOMINEEADDRESS4NEW"); }
        }

        private String _CNOMINEEPINCODEOLD;
        [Display(Name = "cnomineepincodeold")]
        public String CNOMINEEPINCODEOLD
        {
            get { return _CNOMINEEPINCODEOLD; }
            set { SetValue(ref _CNOMINEEPINCODEOLD, value, "CNOMINEEPINCODEOLD"); }
        }

        private String _CNOMINEEPINCODENEW;
        [Display(Name = "cnomineepincodenew")]
        public String CNOMINEEPINCODENEW
        {
            get { return _CNOMINEEPINCODENEW; }
            set { SetValue(ref _CNOMINEEPINCODENEW, value, "CNOMINEEPINCODENEW"); }
        }

        /// <summary>
        /// CMODIFIEDBY and DMODIFIEDDATE are ordinary settable properties; nothing in this class
        /// fills them in when another property changes.
        /// </summary>
        private String _CMODIFIEDBY;
        [Display(Name = "cmodifiedby")]
        public String CMODIFIEDBY
        {
            get { return _CMODIFIEDBY; }
            set { SetValue(ref _CMODIFIEDBY, value, "CMODIFIEDBY"); }
        }

        private DateTime? _DMODIFIEDDATE;
        [Display(Name = "dmodifieddate")]
        public DateTime? DMODIFIEDDATE
        {
            get { return _DMODIFIEDDATE; }
            set { SetValue(ref _DMODIFIEDDATE, value, "DMODIFIEDDATE"); }
        }

        /// <summary>
        /// The client fields from here on repeat those in modPoaActivation and add a fax number and
        /// an email address. The two classes share no type beyond their own modBase&lt;T&gt;
        /// instantiations, so editing one set of fields does not carry over to the other.
        /// </summary>
        private String _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private String _CCLIENTADDRESS1;
        [Display(Name = "cclientaddress1")]
        public String CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private String _CCLIENTADDRESS2;
        [Display(Name = "cclientaddress2")]
        public String CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private String _CCLIENTADDRESS3;
        [Display(Name = "cclientaddress3")]
        public String CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private String _CCLIENTADDRESS4;
        [Display(Name = "cclientaddress4")]
        public String CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        private String _CCLIENTTELEPHONENO;
        [Display(Name = "cclienttelephoneno")]
        public String CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private String _CCLIENTFAXNO;
        [Display(Name = "cclientfaxno")]
        public String CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        private String _CCLIENTPINCODE;
        [Display(Name = "cclientpincode")]
        public String CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        /// <summary>
        /// CEMAILADDRESS is a plain string with no format check such as an EmailAddress attribute.
        /// </summary>
        private String _CEMAILADDRESS;
        [Display(Name = "cemailaddress")]
        public String CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }
    }
    /// <summary>
    /// Namespace Model does not enclose Model.MainReports, so ReportBase is written fully qualified
    /// here; the class has no members and relies entirely on what ReportBase provides.
    /// </summary>
    public class NomineeChangeParam : Model.MainReports.ReportBase
    {
    }
}
