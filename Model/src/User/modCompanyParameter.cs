/*
 * Holds one company's parameters as a flat model with no methods. Each private field backs one
 * public property, and every setter passes the field by ref, the new value and the property's name
 * to SetValue inherited from modBase<modCompanyParameter>, so every write goes through that one
 * base-class call. Properties starting with C are strings, those starting with N are int, long or
 * double, and Action is a string. Most properties carry a DataAnnotations Display attribute; nine
 * do not. No setter here checks or converts its value, so the order in which properties are
 * assigned does not matter.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.User
{
    /// <summary>
    /// Passes its own type as the generic argument of modBase, which is the same pattern
    /// modLdFirmNumber uses.
    /// </summary>
    public class modCompanyParameter :modBase<modCompanyParameter>
    {
        /// <summary>
        /// Until a setter runs, each field holds the language default: null for every string field,
        /// 0 for int and long fields, and 0.0 for the double. A new instance therefore reads null,
        /// not "", for every C property.
        /// </summary>
        private string _Action;
        private int _NFIRMNUMBER;
        private string _CLDCONNECTIONSTRING;
        /// <summary>
        /// The reverification amounts are long, so they reach 9,223,372,036,854,775,807, where an
        /// int stops at 2,147,483,647. There are six of them, counting N908 declared further down.
        /// </summary>
        private long _N801REVERIFICATIONAMOUNT;
        private long _N904REVERIFICATIONAMOUNT;
        private long _N906REVERIFICATIONAMOUNT;
        private long _N907REVERIFICATIONAMOUNT;
        private long _N925REVERIFICATIONAMOUNT;
        private int _NINTERNETTRNID;
        private int _NINTERNETINSTID;
        private string _CSTONNET;
        private string _CBILLLDBAL;
        private int _NDORMANTDAYS;
        private string _CPRINTBRFAM;
        /// <summary>
        /// Declared int, unlike the long amounts above, so this value cannot exceed 2,147,483,647.
        /// </summary>
        private int _NADVANCEAMOUNT;
        private int _NTOPMARGIN;
        private string _CCHGUNIPLEDGE;
        private string _CDETAILEDSEARCH;
        private string _CSHOWZEROOPENING;
        /// <summary>
        /// A double holds the nearest binary fraction, so a value such as 0.05 is stored
        /// approximately and exact equality tests on it can miss.
        /// </summary>
        private double _NROUNDOFF;
        private string _CUSEDIGITALIMPORT;
        private string _CDIGICERTIFICATE;
        private string _CSHOWCLOSING;
        private string _CSHOWRUNDATE;
        private int _NDOSTOPMARGIN;
        private string _CHOLIDAYCHECK;
        private string _CINCLUDESPAN;
        private string _CEXCLUDEAMC;
        private string _CCHECKSLIPISSUE;
        private string _CLDJVINDIVIDUAL;
        private string _CUSEINSTEXTENTION;
        private string _CYEARLYFIXEDPRORATA;
        private string _CFINPOSTINGONBILLDATE;
        private string _CALLOWMULTILOGIN;
        private int _NAMCPOSTINGDATE;
        private string _CCHECKFREEZE;
        private string _CALLOWCLIENTDEMATEDIT;
        private string _CLDFIRMNUMBER;
        private string _CCHECKPLEDGESLIP;
        private string _CCHECKHOLDNEWAC;
        private string _CFTPPATH;
        private string _CFTPUSERID;
        private string _CFTPPWD;
        private int _NDIGITALPASSWORD;
        private int _NDEFAULTBILLINGFREQUENCY;
        private string _CAUTOGENERATESLIPBOOKNO;
        private string _CYEARLYPRORATACURRENTMONTH;
        private string _CCHARGEAMCFORCLOSEDCLIENT;
        private string _CUPDATELDBENEFICIARYSTOCK;
        private string _CUPDATELDPOASTOCK;
        private string _CISPRINTVOUCHER;
        private string _CISCOMMONGSTINVOICENUMBER;
        private string _CUSINGCCMSOFTWARE;
        /// <summary>
        /// Same type as the other reverification amounts, declared apart from them.
        /// </summary>
        private long _N908REVERIFICATIONAMOUNT;
        private string _CISVERIFYSLIPBOOK;
        private string _CPLEDGESETUPCHGONCONFIRMATION;
        private long _NSERVICEACCOUNTINGCODE;
        private string _CSERVICEACCOUNTINGDESCRIPTION;
        private string _CINVOICENOPREFIX;
        private string _CISAUTOSERIES;
        private string _CEXCLUDEPENDINGAMCPOSTING;
        private string _CINCLUDEZEROBILLINVOICENO;
        private string _CIGNOREBSDACHECK;
        /// <summary>
        /// The display name muact does not follow the lower-case property name that most early
        /// properties use, so a lookup by display name must use muact rather than action.
        /// </summary>
        [Display(Name = "muact")]
        public string Action
        {
            get { return _Action; }
            // The ref argument lets SetValue assign the backing field itself rather than a copy.
            // The name is a string literal, not nameof, so renaming the property means editing
            // this string by hand, and the same holds for every setter in the class.
            set { SetValue<string>(ref _Action, value, "Action"); }
        }
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue<int>(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        /// <summary>
        /// Kept as a raw string; nothing here parses or validates it, so an empty or malformed
        /// value is stored as given.
        /// </summary>
        [Display(Name = "cldconnectionstring")]
        public string CLDCONNECTIONSTRING
        {
            get { return _CLDCONNECTIONSTRING; }
            set { SetValue<string>(ref _CLDCONNECTIONSTRING, value, "CLDCONNECTIONSTRING"); }
        }
        /// <summary>
        /// Each reverification amount accepts any long, including zero and negatives, because the
        /// setter does no range check.
        /// </summary>
        [Display(Name = "n801reverificationamount")]
        public long N801REVERIFICATIONAMOUNT
        {
            get { return _N801REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N801REVERIFICATIONAMOUNT, value, "N801REVERIFICATIONAMOUNT"); }
        }
        [Display(Name = "n904reverificationamount")]
        public long N904REVERIFICATIONAMOUNT
        {
            get { return _N904REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N904REVERIFICATIONAMOUNT, value, "N904REVERIFICATIONAMOUNT"); }
        }
        [Display(Name = "n906reverificationamount")]
        public long N906REVERIFICATIONAMOUNT
        {
            get { return _N906REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N906REVERIFICATIONAMOUNT, value, "N906REVERIFICATIONAMOUNT"); }
        }
        [Display(Name = "n907reverificationamount")]
        public long N907REVERIFICATIONAMOUNT
        {
            get { return _N907REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N907REVERIFICATIONAMOUNT, value, "N907REVERIFICATIONAMOUNT"); }
        }
        [Display(Name = "n925reverificationamount")]
        public long N925REVERIFICATIONAMOUNT
        {
            get { return _N925REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N925REVERIFICATIONAMOUNT, value, "N925REVERIFICATIONAMOUNT"); }
        }
        /// <summary>
        /// Both internet ids are plain ints with no range check, so 0 is also what an unset
        /// instance reports.
        /// </summary>
        [Display(Name = "ninternettrnid")]
        public int NINTERNETTRNID
        {
            get { return _NINTERNETTRNID; }
            set { SetValue<int>(ref _NINTERNETTRNID, value, "NINTERNETTRNID"); }
        }
        [Display(Name = "ninternetinstid")]
        public int NINTERNETINSTID
        {
            get { return _NINTERNETINSTID; }
            set { SetValue<int>(ref _NINTERNETINSTID, value, "NINTERNETINSTID"); }
        }
        [Display(Name = "cstonnet")]
        public string CSTONNET
        {
            get { return _CSTONNET; }
            set { SetValue<string>(ref _CSTONNET, value, "CSTONNET"); }
        }
        [Display(Name = "cbillldbal")]
        public string CBILLLDBAL
        {
            get { return _CBILLLDBAL; }
            set { SetValue<string>(ref _CBILLLDBAL, value, "CBILLLDBAL"); }
        }
        /// <summary>
        /// A negative day count is accepted as is; 0 is also the value before any assignment, so
        /// the two cases cannot be told apart from this property alone.
        /// </summary>
        [Display(Name = "ndormantdays")]
        public int NDORMANTDAYS
        {
            get { return _NDORMANTDAYS; }
            set { SetValue<int>(ref _NDORMANTDAYS, value, "NDORMANTDAYS"); }
        }
        [Display(Name = "cprintbrfam")]
        public string CPRINTBRFAM
        {
            get { return _CPRINTBRFAM; }
            set { SetValue<string>(ref _CPRINTBRFAM, value, "CPRINTBRFAM"); }
        }
        [Display(Name = "nadvanceamount")]
        public int NADVANCEAMOUNT
        {
            get { return _NADVANCEAMOUNT; }
            set { SetValue<int>(ref _NADVANCEAMOUNT, value, "NADVANCEAMOUNT"); }
        }
        /// <summary>
        /// The two margins, this one and NDOSTOPMARGIN, are separate ints; setting one leaves the
        /// other unchanged.
        /// </summary>
        [Display(Name = "ntopmargin")]
        public int NTOPMARGIN
        {
            get { return _NTOPMARGIN; }
            set { SetValue<int>(ref _NTOPMARGIN, value, "NTOPMARGIN"); }
        }
        [Display(Name = "cchgunipledge")]
        public string CCHGUNIPLEDGE
        {
            get { return _CCHGUNIPLEDGE; }
            set { SetValue<string>(ref _CCHGUNIPLEDGE, value, "CCHGUNIPLEDGE"); }
        }
        [Display(Name = "cdetailedsearch")]
        public string CDETAILEDSEARCH
        {
            get { return _CDETAILEDSEARCH; }
            set { SetValue<string>(ref _CDETAILEDSEARCH, value, "CDETAILEDSEARCH"); }
        }
        [Display(Name = "cshowzeroopening")]
        public string CSHOWZEROOPENING
        {
            get { return _CSHOWZEROOPENING; }
            set { SetValue<string>(ref _CSHOWZEROOPENING, value, "CSHOWZEROOPENING"); }
        }
        /// <summary>
        /// Any double is stored, including NaN or a negative value, since the setter passes the
        /// value through unchanged.
        /// </summary>
        [Display(Name = "nroundoff")]
        public double NROUNDOFF
        {
            get { return _NROUNDOFF; }
            set { SetValue<double>(ref _NROUNDOFF, value, "NROUNDOFF"); }
        }
        [Display(Name = "cusedigitalimport")]
        public string CUSEDIGITALIMPORT
        {
            get { return _CUSEDIGITALIMPORT; }
            set { SetValue<string>(ref _CUSEDIGITALIMPORT, value, "CUSEDIGITALIMPORT"); }
        }
        [Display(Name = "cdigicertificate")]
        public string CDIGICERTIFICATE
        {
            get { return _CDIGICERTIFICATE; }
            set { SetValue<string>(ref _CDIGICERTIFICATE, value, "CDIGICERTIFICATE"); }
        }
        [Display(Name = "cshowclosing")]
        public string CSHOWCLOSING
        {
            get { return _CSHOWCLOSING; }
            set { SetValue<string>(ref _CSHOWCLOSING, value, "CSHOWCLOSING"); }
        }
        [Display(Name = "cshowrundate")]
        public string CSHOWRUNDATE
        {
            get { return _CSHOWRUNDATE; }
            set { SetValue<string>(ref _CSHOWRUNDATE, value, "CSHOWRUNDATE"); }
        }
        [Display(Name = "ndostopmargin")]
        public int NDOSTOPMARGIN
        {
            get { return _NDOSTOPMARGIN; }
            set { SetValue<int>(ref _NDOSTOPMARGIN, value, "NDOSTOPMARGIN"); }
        }
        [Display(Name = "cholidaycheck")]
        public string CHOLIDAYCHECK
        {
            get { return _CHOLIDAYCHECK; }
            set { SetValue<string>(ref _CHOLIDAYCHECK, value, "CHOLIDAYCHECK"); }
        }
        /// <summary>
        /// The C properties are free-form strings. Nothing here restricts them to a fixed set of
        /// values, so "Y", "y" and " Y" are all stored as three different values.
        /// </summary>
        [Display(Name = "cincludespan")]
        public string CINCLUDESPAN
        {
            get { return _CINCLUDESPAN; }
            set { SetValue<string>(ref _CINCLUDESPAN, value, "CINCLUDESPAN"); }
        }
        [Display(Name = "cexcludeamc")]
        public string CEXCLUDEAMC
        {
            get { return _CEXCLUDEAMC; }
            set { SetValue<string>(ref _CEXCLUDEAMC, value, "CEXCLUDEAMC"); }
        }
        [Display(Name = "ccheckslipissue")]
        public string CCHECKSLIPISSUE
        {
            get { return _CCHECKSLIPISSUE; }
            set { SetValue<string>(ref _CCHECKSLIPISSUE, value, "CCHECKSLIPISSUE"); }
        }
        [Display(Name = "cldjvindividual")]
        public string CLDJVINDIVIDUAL
        {
            get { return _CLDJVINDIVIDUAL; }
            set { SetValue<string>(ref _CLDJVINDIVIDUAL, value, "CLDJVINDIVIDUAL"); }
        }
        [Display(Name = "cuseinstextention")]
        public string CUSEINSTEXTENTION
        {
            get { return _CUSEINSTEXTENTION; }
            set { SetValue<string>(ref _CUSEINSTEXTENTION, value, "CUSEINSTEXTENTION"); }
        }
        /// <summary>
        /// Declared without a Display attribute, unlike the properties on either side of it, so it
        /// exposes no display name through DataAnnotations.
        /// </summary>
        public string  CINVOICENOPREFIX
        {
            get { return _CINVOICENOPREFIX; }
            set { SetValue<string>(ref _CINVOICENOPREFIX, value, "CINVOICENOPREFIX"); }
        }
        [Display(Name = "cyearlyfixedprorata")]
        public string CYEARLYFIXEDPRORATA
        {
            get { return _CYEARLYFIXEDPRORATA; }
            set { SetValue<string>(ref _CYEARLYFIXEDPRORATA, value, "CYEARLYFIXEDPRORATA"); }
        }
        [Display(Name = "cfinpostingonbilldate")]
        public string CFINPOSTINGONBILLDATE
        {
            get { return _CFINPOSTINGONBILLDATE; }
            set { SetValue<string>(ref _CFINPOSTINGONBILLDATE, value, "CFINPOSTINGONBILLDATE"); }
        }
        [Display(Name = "callowmultilogin")]
        public string CALLOWMULTILOGIN
        {
            get { return _CALLOWMULTILOGIN; }
            set { SetValue<string>(ref _CALLOWMULTILOGIN, value, "CALLOWMULTILOGIN"); }
        }
        /// <summary>
        /// Despite the name, this is stored as an int, not a DateTime, so it carries no calendar
        /// check and accepts any whole number.
        /// </summary>
        [Display(Name = "namcpostingdate")]
        public int NAMCPOSTINGDATE
        {
            get { return _NAMCPOSTINGDATE; }
            set { SetValue<int>(ref _NAMCPOSTINGDATE, value, "NAMCPOSTINGDATE"); }
        }
        [Display(Name = "ccheckfreeze")]
        public string CCHECKFREEZE
        {
            get { return _CCHECKFREEZE; }
            set { SetValue<string>(ref _CCHECKFREEZE, value, "CCHECKFREEZE"); }
        }
        [Display(Name = "callowclientdematedit")]
        public string CALLOWCLIENTDEMATEDIT
        {
            get { return _CALLOWCLIENTDEMATEDIT; }
            set { SetValue<string>(ref _CALLOWCLIENTDEMATEDIT, value, "CALLOWCLIENTDEMATEDIT"); }
        }
        /// <summary>
        /// Stored as a string, whereas NFIRMNUMBER is an int. A numeric-looking value such as "007"
        /// keeps its leading zeros here, while the int field would hold 7.
        /// </summary>
        [Display(Name = "cldfirmnumber")]
        public string CLDFIRMNUMBER
        {
            get { return _CLDFIRMNUMBER; }
            set { SetValue<string>(ref _CLDFIRMNUMBER, value, "CLDFIRMNUMBER"); }
        }
        [Display(Name = "ccheckpledgeslip")]
        public string CCHECKPLEDGESLIP
        {
            get { return _CCHECKPLEDGESLIP; }
            set { SetValue<string>(ref _CCHECKPLEDGESLIP, value, "CCHECKPLEDGESLIP"); }
        }
        [Display(Name = "ccheckholdnewac")]
        public string CCHECKHOLDNEWAC
        {
            get { return _CCHECKHOLDNEWAC; }
            set { SetValue<string>(ref _CCHECKHOLDNEWAC, value, "CCHECKHOLDNEWAC"); }
        }
        /// <summary>
        /// The three FTP properties are independent strings; setting one does not fill or clear the
        /// others.
        /// </summary>
        [Display(Name = "cftppath")]
        public string CFTPPATH
        {
            get { return _CFTPPATH; }
            set { SetValue<string>(ref _CFTPPATH, value, "CFTPPATH"); }
        }
        [Display(Name = "cftpuserid")]
        public string CFTPUSERID
        {
            get { return _CFTPUSERID; }
            set { SetValue<string>(ref _CFTPUSERID, value, "CFTPUSERID"); }
        }
        [Display(Name = "cftppwd")]
        public string CFTPPWD
        {
            get { return _CFTPPWD; }
            set { SetValue<string>(ref _CFTPPWD, value, "CFTPPWD"); }
        }
        /// <summary>
        /// Kept as an int, so any leading zeros are lost: an entered 0042 is held and read back as
        /// 42.
        /// </summary>
        [Display(Name = "ndigitalpassword")]
        public int NDIGITALPASSWORD
        {
            get { return _NDIGITALPASSWORD; }
            set { SetValue<int>(ref _NDIGITALPASSWORD, value, "NDIGITALPASSWORD"); }
        }
        /// <summary>
        /// Any int is accepted, including 0, which is also the value before assignment.
        /// </summary>
        [Display(Name = "ndefaultbillingfrequency")]
        public int NDEFAULTBILLINGFREQUENCY
        {
            get { return _NDEFAULTBILLINGFREQUENCY; }
            set { SetValue<int>(ref _NDEFAULTBILLINGFREQUENCY, value, "NDEFAULTBILLINGFREQUENCY"); }
        }
        /// <summary>
        /// From here the display names are written in upper case, matching the property name
        /// exactly, unlike the lower-case names above. A case-sensitive lookup must use this exact
        /// spelling.
        /// </summary>
        [Display(Name = "CUSINGCCMSOFTWARE")]
        public string CUSINGCCMSOFTWARE
        {
            get { return _CUSINGCCMSOFTWARE; }
            set { SetValue<string>(ref _CUSINGCCMSOFTWARE, value, "CUSINGCCMSOFTWARE"); }
        }
        [Display(Name = "N908REVERIFICATIONAMOUNT")]
        public long N908REVERIFICATIONAMOUNT
        {
            get { return _N908REVERIFICATIONAMOUNT; }
            set { SetValue<long>(ref _N908REVERIFICATIONAMOUNT, value, "N908REVERIFICATIONAMOUNT"); }
        }
        /// <summary>
        /// Like CYEARLYPRORATACURRENTMONTH below, this property has no Display attribute.
        /// </summary>
        public string  CAUTOGENERATESLIPBOOKNO
        {
            get { return _CAUTOGENERATESLIPBOOKNO; }
            set { SetValue<string>(ref _CAUTOGENERATESLIPBOOKNO, value, "CAUTOGENERATESLIPBOOKNO"); }
        }
        public string  CYEARLYPRORATACURRENTMONTH
        {
            get { return _CYEARLYPRORATACURRENTMONTH; }
            set { SetValue<string>(ref _CYEARLYPRORATACURRENTMONTH, value, "CYEARLYPRORATACURRENTMONTH"); }
        }
        /// <summary>
        /// The display names of the next five properties repeat the property name in upper case.
        /// </summary>
        [Display(Name = "CCHARGEAMCFORCLOSEDCLIENT")]
        public string CCHARGEAMCFORCLOSEDCLIENT
        {
            get { return _CCHARGEAMCFORCLOSEDCLIENT; }
            set { SetValue<string>(ref _CCHARGEAMCFORCLOSEDCLIENT, value, "CCHARGEAMCFORCLOSEDCLIENT"); }
        }
        [Display(Name = "CUPDATELDBENEFICIARYSTOCK")]
        public string CUPDATELDBENEFICIARYSTOCK
        {
            get { return _CUPDATELDBENEFICIARYSTOCK; }
            set { SetValue<string>(ref _CUPDATELDBENEFICIARYSTOCK, value, "CUPDATELDBENEFICIARYSTOCK"); }
        }
        [Display(Name = "CUPDATELDPOASTOCK")]
        public string CUPDATELDPOASTOCK
        {
            get { return _CUPDATELDPOASTOCK; }
            set { SetValue<string>(ref _CUPDATELDPOASTOCK, value, "CUPDATELDPOASTOCK"); }
        }
        [Display(Name = "CISVERIFYSLIPBOOK")]
        public string CISVERIFYSLIPBOOK
        {
            get { return _CISVERIFYSLIPBOOK; }
            set { SetValue<string>(ref _CISVERIFYSLIPBOOK, value, "CISVERIFYSLIPBOOK"); }
        }
        [Display(Name = "CPLEDGESETUPCHGONCONFIRMATION")]
        public string CPLEDGESETUPCHGONCONFIRMATION
        {
            get { return _CPLEDGESETUPCHGONCONFIRMATION; }
            set { SetValue<string>(ref _CPLEDGESETUPCHGONCONFIRMATION, value, "CPLEDGESETUPCHGONCONFIRMATION"); }
        }
        /// <summary>
        /// The display name IsPrintVoucher differs from the property name CISPRINTVOUCHER in both
        /// spelling and case, so mapping by display name must use IsPrintVoucher.
        /// </summary>
        [Display(Name = "IsPrintVoucher")]
        public string CISPRINTVOUCHER
        {
            get { return _CISPRINTVOUCHER; }
            set { SetValue<string>(ref _CISPRINTVOUCHER, value, "CISPRINTVOUCHER"); }
        }
        /// <summary>
        /// The display name here also differs from the property name, so a lookup by display name
        /// must use IsCommonGSTInvoiceNumber.
        /// </summary>
        [Display(Name = "IsCommonGSTInvoiceNumber")]
        public string CISCOMMONGSTINVOICENUMBER
        {
            get { return _CISCOMMONGSTINVOICENUMBER; }
            set { SetValue<string>(ref _CISCOMMONGSTINVOICENUMBER, value, "CISCOMMONGSTINVOICENUMBER"); }
        }
        /// <summary>
        /// This property and every one after it to the end of the class has no Display attribute.
        /// The accounting code is a long, so leading zeros are not kept: 0123 is read back as 123.
        /// </summary>
        public long  NSERVICEACCOUNTINGCODE
        {
            get { return _NSERVICEACCOUNTINGCODE; }
            set { SetValue<long>(ref _NSERVICEACCOUNTINGCODE, value, "NSERVICEACCOUNTINGCODE"); }
        }
        /// <summary>
        /// Free text paired with NSERVICEACCOUNTINGCODE; setting one does not change the other.
        /// </summary>
        public string  CSERVICEACCOUNTINGDESCRIPTION
        {
            get { return _CSERVICEACCOUNTINGDESCRIPTION; }
            set { SetValue<string>(ref _CSERVICEACCOUNTINGDESCRIPTION, value, "CSERVICEACCOUNTINGDESCRIPTION"); }
        }
        /// <summary>
        /// Stored as a string like the other C properties, with no parsing into a bool.
        /// </summary>
        public string  CISAUTOSERIES
        {
            get { return _CISAUTOSERIES; }
            set { SetValue<string>(ref _CISAUTOSERIES, value, "CISAUTOSERIES"); }
        }
        public string  CIGNOREBSDACHECK
        {
            get { return _CIGNOREBSDACHECK; }
            set { SetValue<string>(ref _CIGNOREBSDACHECK, value, "CIGNOREBSDACHECK"); }
        }
        public string  CINCLUDEZEROBILLINVOICENO
        {
            get { return _CINCLUDEZEROBILLINVOICENO; }
            set { SetValue<string>(ref _CINCLUDEZEROBILLINVOICENO, value, "CINCLUDEZEROBILLINVOICENO"); }
        }
        /// <summary>
        /// The last property follows the same setter pattern as all the others, with the literal
        /// name matching the property name.
        /// </summary>
        public string  CEXCLUDEPENDINGAMCPOSTING
        {
            get { return _CEXCLUDEPENDINGAMCPOSTING; }
            set { SetValue<string>(ref _CEXCLUDEPENDINGAMCPOSTING, value, "CEXCLUDEPENDINGAMCPOSTING"); }
        }
    }
}
