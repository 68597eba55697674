/*
 * Holds the values for one account-opening letter as private fields behind public properties, with
 * no methods of its own. The class passes itself as the type argument of modBase, and each setter
 * hands that base's SetValue a reference to its own backing field, the incoming value and a name
 * string. No getter or setter touches any field but its own, so properties can be filled in any
 * order and none is derived from another. Most properties carry a DataAnnotations Display
 * attribute, which is the text a consumer gets when it reads display names through reflection.
 * Some properties carry none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Flat record for one account-opening letter. It has no logic of its own. Every public
    /// property stores into its backing field through SetValue from modBase, passing a property
    /// name string, so each assignment can raise a change notice under that name.
    /// </summary>
    public class modAccountOpening : modBase<modAccountOpening>
    {
        /// <summary>
        /// Value-type fields (int, long, double) start at zero, not null. A record that was never
        /// filled in cannot be told apart from one that holds a real zero.
        /// </summary>
        private int _INDEX;
        /// <summary>
        /// The cheque-book fields are independent. Nothing here ties NENDCHEQUENO to NSTARTCHEQUENO
        /// plus NTOTALCHEQUES, so whoever fills the record must keep them consistent.
        /// </summary>
        private long _NBOOKNUMBER;
        /// <summary>
        /// Worked example of the cheque range: a start of 100001 and an end of 100050 cover 50
        /// cheques if both ends are counted, while end minus start gives 49. Whichever count the
        /// caller stores in _NTOTALCHEQUES is kept as given, and neither long field is adjusted to
        /// match it.
        /// </summary>
        private long _NSTARTCHEQUENO;
        /// <summary>
        /// Int tops out at 2,147,483,647, while the cheque-number fields beside it are long and
        /// reach 9,223,372,036,854,775,807. A count computed as end minus start in long arithmetic
        /// needs an explicit cast before it can be stored here, and an unchecked cast of a value
        /// past the int range wraps to a wrong number instead of failing.
        /// </summary>
        private int _NTOTALCHEQUES;
        private long _NENDCHEQUENO;
        private int _NFIRMNUMBER;
        /// <summary>
        /// String fields from here on start as null, not as empty text. A consumer that calls an
        /// instance method such as Trim or ToUpper on one the loader never set throws
        /// NullReferenceException, so null checks belong wherever these values are read.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CBRANCHCODE;
        private string _CLDCLIENTCODE;
        private string _CFAMILYCODE;
        private string _CDPINTERNALREFERENCENO;
        private string _CCLIENTNAME;
        /// <summary>
        /// _CCLIENTSTATUS and _CSTATUSFLAG are two independent strings. Neither setter writes the
        /// other field, and neither getter reads it, so one can change while the other keeps its
        /// old text.
        /// </summary>
        private string _CCLIENTSTATUS;
        private string _CSTATUSFLAG;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        private string _CBANKACCOUNTNUMBER;
        private int _NBANKACCOUNTTYPE;
        private string _CBANKNAME;
        private string _CBANKADDRESS1;
        private string _CBANKADDRESS2;
        private string _CBANKADDRESS3;
        private string _CBANKADDRESS4;
        /// <summary>
        /// _CBANKPINCODE, like the other pincode fields in the class, is plain text. Nothing here
        /// checks its length or that it holds only digits, so whatever characters arrive are
        /// printed as given.
        /// </summary>
        private string _CBANKPINCODE;
        private string _CBANKMICRCODE;
        private int _NCUSTOMERCATEGORYCODE;
        private int _NCUSTOMERSTATUSCODE;
        private int _NCUSTOMERSUBSTATUSCODE;
        private string _CCLIENTSHORTNAME;
        private int _NCUSTOMEROCCUPATION;
        private string _CFATHERHUSBANDNAME;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        /// <summary>
        /// Holder telephone, fax and mobile numbers are strings, so formatting such as a leading
        /// plus sign, spaces or a leading zero is kept exactly as supplied.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;
        private string _CCLIENTMOBILENO;
        /// <summary>
        /// Dates are nullable so that an absent date stays null rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DACCOUNTCLOSUREDATE;
        /// <summary>
        /// Nullable, so read it through HasValue or GetValueOrDefault. Reading .Value while it is
        /// null throws InvalidOperationException, and GetValueOrDefault on a null value returns
        /// DateTime.MinValue. That is the sentinel the nullable type keeps out of the stored field.
        /// </summary>
        private DateTime? _DACCOUNTOPENINGDATE;
        private string _CSMSFLAG;
        private string _CMAPIN;
        private string _CPOAFLAG;
        private string _CCORRESPONDINGBPID;
        private string _CITPANNUMBER;
        private string _CFPANFLAG;
        private string _CNOMINEEGAURDIAN;
        private string _CSTANDINGINSTRUCTION;
        private string _CEMAILADDRESS;
        private DateTime? _CLIENTDOB;
        private string _CRBIREFERENCENO;
        /// <summary>
        /// _DRBIAPPROVALDATE and _CRBIREFERENCENO above it are stored apart. A record can hold a
        /// reference number with a null approval date, or a date with a null reference, because
        /// neither setter looks at the other.
        /// </summary>
        private DateTime? _DRBIAPPROVALDATE;
        private string _CSEBIROCREGISTRATIONNO;
        private string _CTAXDEDUCTIONSTATUS;
        private string _CBENSTATUSCHANGEREASON;
        private DateTime? _DDATEOFBIRTH;
        private string _CGUARDIANNAME;
        /// <summary>
        /// _CMINOR is a string flag. Nothing here derives it from a birth date, and nothing
        /// requires the guardian fields that follow to be filled when it is set, or clears them
        /// when it is not.
        /// </summary>
        private string _CMINOR;
        private string _CGUARDIANADDRESS1;
        private string _CGUARDIANADDRESS2;
        private string _CGUARDIANADDRESS3;
        private string _CGUARDIANADDRESS4;
        private string _CGUARDIANPINCODE;
        /// <summary>
        /// Second- and third-holder data sit in separate SH- and TH-prefixed fields. Leaving
        /// _CSECONDHOLDERNAME null does not clear the other SH fields, which keep whatever was
        /// stored in them.
        /// </summary>
        private string _CSECONDHOLDERNAME;
        private string _CSHFATHERHUSBANDNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CTHFATHERHUSBANDNAME;
        private string _CSHEMAIL;
        private string _CTHEMAIL;
        private string _CSHMOBILENO;
        private string _CTHMOBILENO;
        private string _CSHMAPIN;
        private string _CTHMAPIN;
        private string _CSHSMSFLAG;
        private string _CTHSMSFLAG;
        private string _CSHITPANNUMBER;
        private string _CSHPANFLAG;
        private string _CTHITPANNUMBER;
        private string _CTHPANFLAG;
        private string _CCUSTOMERSTATUS;
        /// <summary>
        /// Like the other fields, this name is the property name with a leading underscore. Here
        /// the property is CUSTOMERSUBSTATUS, without the C prefix its neighbours carry, so a
        /// search for a C-prefixed name misses it.
        /// </summary>
        private string _CUSTOMERSUBSTATUS;
        private string _CNOMINEENAME;
        private string _CNOMINEEADDRESS1;
        private string _CNOMINEEADDRESS2;
        /// <summary>
        /// _CNOMINEEMINOR is text and _DNOMINEEMINORDOB two lines down is a nullable date. A record
        /// can hold a birth date with the flag unset, or the reverse, since neither setter checks
        /// the other.
        /// </summary>
        private string _CNOMINEEMINOR;
        private DateTime? _DNOMINEEMINORDOB;
        private string _CNOMINEEADDRESS3;
        private string _CNOMINEEADDRESS4;
        private string _CNOMINEEPINCODE;
        /// <summary>
        /// The CFORCORR fields form one correspondence block with its own phone, fax and flag. The
        /// flag is a plain string and does not change which address any getter returns, because
        /// each getter returns only its own field.
        /// </summary>
        private string _CFORCORRADDRESS1;
        private string _CFORCORRADDRESS2;
        private string _CFORCORRADDRESS3;
        private string _CFORCORRADDRESS4;
        private string _CFORCORRPINCODE;
        private string _CFORCORRPHONENO;
        private string _CFORCORRFAXNO;
        private string _CFORCORRFLAG;
        /// <summary>
        /// These description strings sit beside numeric codes declared earlier: occupation,
        /// category, bank account type and status. Each is filled on its own, so a code and its
        /// description can disagree after a partial update.
        /// </summary>
        private string _CCUSTOMEROCCUPATIONTYPE;
        private string _CCUSTOMERCATEGORY;
        private string _CBANKACCOUNTTYPEDESC;
        private string _CDPSTATUSDESCRIPTION;
        private string _CNOMINEEGUARDIAN;
        private int  _NAUTHORISEDSIGN;
        private int _NSHAUTHORISEDSIGN;
        private int _NTHAUTHORISEDSIGN;
        private DateTime? _DGUARDIANDOB;
        private string _CMAKER;
        private string _CSPEEDEPASSUSER;
        private string _CSPEEDESCUSER;
        private DateTime? _DSPEEDEACTDATE;
        /// <summary>
        /// _NBILLFREQUENCY is an int code with no range check. Negative or very large values are
        /// stored exactly as passed in.
        /// </summary>
        private int _NBILLFREQUENCY;
        private string _COMITBILL;
        private string _COMITTRANSACTIONSTATEMENT;
        private string _COMITBOHOLDINGSTATEMENT;
        private string _CBILLINGDESCRIPTION;
        private string _CSIGNSCANNED;
        private string _CFINANCETRANSFER;
        /// <summary>
        /// Worked example: 0.1 + 0.2 held in a double is 0.30000000000000004. A rate built by
        /// adding parts can therefore print with a long tail unless it is formatted, for instance
        /// with ToString("F2"), which gives "0.30".
        /// </summary>
        private double _NRATEOFINTEREST;
        /// <summary>
        /// Only whole units fit. A value such as 1500.75 cannot be stored, and casting that double
        /// to int truncates toward zero, so 1500 is what lands here.
        /// </summary>
        private int _NADVANCEAMOUNT;
        private string _CFREEZEACCOUNT;
        private string _CFREEZEREASON;
        private int _NENTRYMETHOD;
        private string _CNONOMINEE;
        private string _CIFSCCODE;
        private string _CCOMMODITYFLAG;
        private string _CAUTHFLAG;
        private string _CSHAUTHFLAG;
        private string _CTHAUTHFLAG;
        private string _CGROUPCODE;
        private string _CGROUPNAME;
        private string _CRGESS;
        private string _CBSDA;
        /// <summary>
        /// The three holder Aadhaar values are kept as text. No digit count or checksum is
        /// enforced, and each holder's value is independent of the others.
        /// </summary>
        private string _CAADHAARCARD;
        private string _CSHAADHAARCARD;
        private string _CTHAADHAARCARD;
        private string _CPOAID;
        private string _CPOANAME;
        /// <summary>
        /// _DACTIVATIONDATE is the only activation-date field in the class. No SH- or TH-prefixed
        /// date field sits beside it.
        /// </summary>
        private DateTime? _DACTIVATIONDATE;
        private string _CPOATYPE;
        /// <summary>
        /// These "N"-prefixed fields are strings despite the prefix. They hold whatever text was
        /// supplied, and nothing here parses or range-checks them.
        /// </summary>
        private string _NMINNOOFSIGN;
        private string _CSIGNTYPE;
        private string _CSHPOAID;
        private string _CSHPOANAME;
        private string _CSHPOATYPE;
        /// <summary>
        /// The SH and TH minimum-sign fields follow the string pattern of _NMINNOOFSIGN, so "two"
        /// or "-1" is stored as readily as "2". Any comparison with the int authorised-sign counts
        /// needs a parse first.
        /// </summary>
        private string _NSHMINNOOFSIGN;
        private string _CSHSIGNTYPE;
        private string _CTHPOAID;
        private string _CTHPOANAME;
        private string _CTHPOATYPE;
        private string _CPOASTATUS;
        private string _NTHMINNOOFSIGN;
        private string _CTHSIGNTYPE;
        private string _CSHPOASTATUS;
        private string _CTHPOASTATUS;
        private string _CFEESCODE;
        private DateTime? _DSHDOB;
        private DateTime? _DTHDOB;
        private string _CESTATEMENT;
        private string _CEMAILIDFAMILYFLAG;
        private string _CMOBILENUMBERFAMILYFLAG;
        private string _CSHEMAILIDFAMILYFLAG;
        private string _CSHMOBILENUMBERFAMILYFLAG;
        private string _CTHEMAILIDFAMILYFLAG;
        private string _CTHMOBILENUMBERFAMILYFLAG;
        /// <summary>
        /// The SH and TH nominee blocks that follow mirror the first nominee's name, four address
        /// lines and pincode. They are separate fields that are never copied from the first
        /// nominee.
        /// </summary>
        private string _CSHNOMINEENAME;
        private string _CSHNOMINEEADDRESS1;
        private string _CSHNOMINEEADDRESS2;
        private string _CSHNOMINEEADDRESS3;
        private string _CSHNOMINEEADDRESS4;
        private string _CSHNOMINEEPINCODE;
        private string _CTHNOMINEENAME;
        private string _CTHNOMINEEADDRESS1;
        private string _CTHNOMINEEADDRESS2;
        private string _CTHNOMINEEADDRESS3;
        private string _CTHNOMINEEADDRESS4;
        private string _CTHNOMINEEPINCODE;
        /// <summary>
        /// Nominee shares are kept as strings as well. No rule here makes the three shares add up
        /// to any total.
        /// </summary>
        private string _NNOMINEESHARE;
        private string _NSNOMINEESHARE;
        private string _NTNOMINEESHARE;
        private string _CFHNITPANNUMBER;
        private string _CSHNITPANNUMBER;
        private string _CTHNITPANNUMBER;
        private string _CNAADHAARCARD;
        private string _CSHNAADHAARCARD;
        private string _CTHNAADHAARCARD;
        /// <summary>
        /// Nominee mobile numbers are nullable longs, while holder mobile numbers are strings.
        /// Storing them as numbers drops any leading zeros or formatting, and null means no number
        /// was given.
        /// </summary>
        private long? _CFHNMOBILENO;
        /// <summary>
        /// A ten-digit value such as 9876543210 exceeds int's maximum of 2,147,483,647 but fits in
        /// long. A leading zero, as in 0987654321, would come back as 987654321.
        /// </summary>
        private long? _CSHNMOBILENO;
        private long? _CTHNMOBILENO;
        /// <summary>
        /// Nominee email addresses are stored as raw strings. Nothing here checks their format or
        /// compares them with the holder emails.
        /// </summary>
        private string _CFHNEMAIL;
        private string _CSHNEMAIL;
        private string _CTHNEMAIL;

        /// <summary>
        /// These two properties and their backing fields are declared apart from the main block.
        /// They behave the same way: the string passed to SetValue is the name the change notice
        /// carries.
        /// </summary>
        public string CCLIENTADDRESS1CL
        {
            get { return _CCLIENTADDRESS1CL; }
            // The ref argument lets SetValue write _CCLIENTADDRESS1CL in place. A property cannot
            // be passed by ref in C#, so the private field has to be named here.
            set { SetValue(ref _CCLIENTADDRESS1CL, value, "CCLIENTADDRESS1CL"); }
        }
        /// <summary>
        /// CBANKADDRESS1CL has its own field, separate from CBANKADDRESS1 further down. Setting
        /// either leaves the other unchanged, and this one has no Display attribute.
        /// </summary>
        public string CBANKADDRESS1CL
        {
            get { return _CBANKADDRESS1CL; }
            set { SetValue(ref _CBANKADDRESS1CL, value, "CBANKADDRESS1CL"); }
        }

        /// <summary>
        /// Backing fields for the properties declared just above and for the correspondence address
        /// properties near the end of the class.
        /// </summary>
        private string _CCLIENTADDRESS1CL;
        private string _CBANKADDRESS1CL;
        private string _CCORRADDRESS1;
        private string _CCORRADDRESS2;
        private string _CCORRADDRESS3;
        private string _CCORRADDRESS4;
        private string _CCORRPINCODE;


        /// <summary>
        /// The "FH", "SH" and "TH" nominee groups below repeat one shape for each holder. Keep the
        /// three in step when adding or renaming a field.
        /// </summary>
        public string CNAADHAARCARD
        {
            get { return _CNAADHAARCARD; }
            // CNAADHAARCARD and CAADHAARCARD are distinct properties with separate backing fields.
            // Assigning one does nothing to the other.
            set { SetValue(ref _CNAADHAARCARD, value, "CNAADHAARCARD"); }
        }
        public string CSHNAADHAARCARD
        {
            get { return _CSHNAADHAARCARD; }
            set { SetValue(ref _CSHNAADHAARCARD, value, "CSHNAADHAARCARD"); }
        }
        public string CTHNAADHAARCARD
        {
            get { return _CTHNAADHAARCARD; }
            set { SetValue(ref _CTHNAADHAARCARD, value, "CTHNAADHAARCARD"); }
        }
        /// <summary>
        /// Null means no number. Zero is a distinct stored value.
        /// </summary>
        public long? CFHNMOBILENO
        {
            get { return _CFHNMOBILENO; }
            // An int value converts implicitly to long? on assignment, so writing 0 stores zero,
            // not null. Only an explicit null assignment, or never assigning, leaves the property
            // empty.
            set { SetValue(ref _CFHNMOBILENO, value, "CFHNMOBILENO"); }
        }
        public long? CSHNMOBILENO
        {
            get { return _CSHNMOBILENO; }
            set { SetValue(ref _CSHNMOBILENO, value, "CSHNMOBILENO"); }
        }
        public long? CTHNMOBILENO
        {
            get { return _CTHNMOBILENO; }
            set { SetValue(ref _CTHNMOBILENO, value, "CTHNMOBILENO"); }
        }
        /// <summary>
        /// CFHNITPANNUMBER is separate from CITPANNUMBER, which has its own field and Display name.
        /// Storing a value in one leaves the other as it was.
        /// </summary>
        public string CFHNITPANNUMBER
        {
            get { return _CFHNITPANNUMBER; }
            set { SetValue(ref _CFHNITPANNUMBER, value, "CFHNITPANNUMBER"); }
        }
        public string CSHNITPANNUMBER
        {
            get { return _CSHNITPANNUMBER; }
            set { SetValue(ref _CSHNITPANNUMBER, value, "CSHNITPANNUMBER"); }
        }
        public string CTHNITPANNUMBER
        {
            get { return _CTHNITPANNUMBER; }
            set { SetValue(ref _CTHNITPANNUMBER, value, "CTHNITPANNUMBER"); }
        }
        /// <summary>
        /// Email setters pass the value straight to SetValue. An empty string, a null and a
        /// malformed address are all stored the same way.
        /// </summary>
        public string CFHNEMAIL
        {
            get { return _CFHNEMAIL; }
            set { SetValue(ref _CFHNEMAIL, value, "CFHNEMAIL"); }
        }
        public string CSHNEMAIL
        {
            get { return _CSHNEMAIL; }
            set { SetValue(ref _CSHNEMAIL, value, "CSHNEMAIL"); }
        }
        public string CTHNEMAIL
        {
            get { return _CTHNEMAIL; }
            set { SetValue(ref _CTHNEMAIL, value, "CTHNEMAIL"); }
        }
        /// <summary>
        /// Raw text, not a number. Callers that need arithmetic must parse it and handle empty or
        /// malformed input themselves.
        /// </summary>
        public string NTNOMINEESHARE
        {
            get { return _NTNOMINEESHARE; }
            set { SetValue(ref _NTNOMINEESHARE, value, "NTNOMINEESHARE"); }
        }
        public string NSNOMINEESHARE
        {
            get { return _NSNOMINEESHARE; }
            set { SetValue(ref _NSNOMINEESHARE, value, "NSNOMINEESHARE"); }
        }
        /// <summary>
        /// Worked example for the share strings: int.Parse("33.33") throws FormatException, while
        /// decimal.Parse("33.33") returns 33.33. Shares of "50", "30" and "30" are all accepted
        /// here even though they sum to 110.
        /// </summary>
        public string NNOMINEESHARE
        {
            get { return _NNOMINEESHARE; }
            set { SetValue(ref _NNOMINEESHARE, value, "NNOMINEESHARE"); }
        }
        /// <summary>
        /// The SH nominee name is stored apart from CNOMINEENAME. A letter that prints the second
        /// holder's nominee must read this property, not the first nominee's.
        /// </summary>
        public string CSHNOMINEENAME
        {
            get { return _CSHNOMINEENAME; }
            set { SetValue(ref _CSHNOMINEENAME, value, "CSHNOMINEENAME"); }
        }
        public string CSHNOMINEEADDRESS1
        {
            get { return _CSHNOMINEEADDRESS1; }
            set { SetValue(ref _CSHNOMINEEADDRESS1, value, "CSHNOMINEEADDRESS1"); }
        }
        public string CSHNOMINEEADDRESS2
        {
            get { return _CSHNOMINEEADDRESS2; }
            set { SetValue(ref _CSHNOMINEEADDRESS2, value, "CSHNOMINEEADDRESS2"); }
        }
        public string CSHNOMINEEADDRESS3
        {
            get { return _CSHNOMINEEADDRESS3; }
            set { SetValue(ref _CSHNOMINEEADDRESS3, value, "CSHNOMINEEADDRESS3"); }
        }
        public string CSHNOMINEEADDRESS4
        {
            get { return _CSHNOMINEEADDRESS4; }
            set { SetValue(ref _CSHNOMINEEADDRESS4, value, "CSHNOMINEEADDRESS4"); }
        }
        public string CSHNOMINEEPINCODE
        {
            get { return _CSHNOMINEEPINCODE; }
            set { SetValue(ref _CSHNOMINEEPINCODE, value, "CSHNOMINEEPINCODE"); }
        }
        /// <summary>
        /// TH nominee properties repeat the SH shape field for field. Adding a line to one block
        /// means adding it to the other and to the first-nominee set as well, or the three fall out
        /// of step.
        /// </summary>
        public string CTHNOMINEENAME
        {
            get { return _CTHNOMINEENAME; }
            set { SetValue(ref _CTHNOMINEENAME, value, "CTHNOMINEENAME"); }
        }
        public string CTHNOMINEEADDRESS1
        {
            get { return _CTHNOMINEEADDRESS1; }
            set { SetValue(ref _CTHNOMINEEADDRESS1, value, "CTHNOMINEEADDRESS1"); }
        }
        public string CTHNOMINEEADDRESS2
        {
            get { return _CTHNOMINEEADDRESS2; }
            set { SetValue(ref _CTHNOMINEEADDRESS2, value, "CTHNOMINEEADDRESS2"); }
        }
        public string CTHNOMINEEADDRESS3
        {
            get { return _CTHNOMINEEADDRESS3; }
            set { SetValue(ref _CTHNOMINEEADDRESS3, value, "CTHNOMINEEADDRESS3"); }
        }
        public string CTHNOMINEEADDRESS4
        {
            get { return _CTHNOMINEEADDRESS4; }
            set { SetValue(ref _CTHNOMINEEADDRESS4, value, "CTHNOMINEEADDRESS4"); }
        }
        /// <summary>
        /// Pincode text for the third holder's nominee. No length or digit check is made, as with
        /// the other pincodes.
        /// </summary>
        public string CTHNOMINEEPINCODE
        {
            get { return _CTHNOMINEEPINCODE; }
            set { SetValue(ref _CTHNOMINEEPINCODE, value, "CTHNOMINEEPINCODE"); }
        }
        /// <summary>
        /// The family-flag strings are passed through unchanged. Their allowed values are not
        /// checked here.
        /// </summary>
        public string CEMAILIDFAMILYFLAG
        {
            get { return _CEMAILIDFAMILYFLAG; }
            set { SetValue(ref _CEMAILIDFAMILYFLAG, value, "CEMAILIDFAMILYFLAG"); }
        }
        public string CMOBILENUMBERFAMILYFLAG
        {
            get { return _CMOBILENUMBERFAMILYFLAG; }
            set { SetValue(ref _CMOBILENUMBERFAMILYFLAG, value, "CMOBILENUMBERFAMILYFLAG"); }
        }
        public string CSHEMAILIDFAMILYFLAG
        {
            get { return _CSHEMAILIDFAMILYFLAG; }
            set { SetValue(ref _CSHEMAILIDFAMILYFLAG, value, "CSHEMAILIDFAMILYFLAG"); }
        }
        public string CSHMOBILENUMBERFAMILYFLAG
        {
            get { return _CSHMOBILENUMBERFAMILYFLAG; }
            set { SetValue(ref _CSHMOBILENUMBERFAMILYFLAG, value, "CSHMOBILENUMBERFAMILYFLAG"); }
        }
        public string CTHEMAILIDFAMILYFLAG
        {
            get { return _CTHEMAILIDFAMILYFLAG; }
            set { SetValue(ref _CTHEMAILIDFAMILYFLAG, value, "CTHEMAILIDFAMILYFLAG"); }
        }
        public string CTHMOBILENUMBERFAMILYFLAG
        {
            get { return _CTHMOBILENUMBERFAMILYFLAG; }
            set { SetValue(ref _CTHMOBILENUMBERFAMILYFLAG, value, "CTHMOBILENUMBERFAMILYFLAG"); }
        }
        /// <summary>
        /// Has no Display attribute, so any consumer that reads display names finds none for this
        /// property.
        /// </summary>
        public string CESTATEMENT
        {
            get { return _CESTATEMENT; } 
            set { SetValue(ref _CESTATEMENT, value, "CESTATEMENT"); }
        }

        /// <summary>
        /// Display names in this class are mostly the lower-cased property name. Consumers that
        /// look columns up by display name depend on these exact strings.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            // INDEX has an upper-case display name identical to the property name. Its int default
            // of 0 means two records that never had INDEX set both report 0, so it cannot tell
            // them apart.
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }
        /// <summary>
        /// Long holds cheque and book numbers beyond the int range, but leading zeros are not kept.
        /// </summary>
        [Display(Name = "nbooknumber")]
        public long NBOOKNUMBER
        {
            // Book number and cheque numbers are unrelated in code. Changing NBOOKNUMBER does not
            // reset NSTARTCHEQUENO or NENDCHEQUENO.
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }
        [Display(Name = "nstartchequeno")]
        public long NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO"); }
        }

        [Display(Name = "nendchequeno")]
        public long NENDCHEQUENO
        {
            // Nothing compares this with NSTARTCHEQUENO. An end of 100000 below a start of 100001
            // is stored without complaint, as is any negative long.
            get { return _NENDCHEQUENO; }
            set { SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO"); }
        }

        /// <summary>
        /// Int, while the start and end numbers are long. A count derived from a large range must
        /// fit within int.
        /// </summary>
        [Display(Name = "ntotalcheques")]
        public int NTOTALCHEQUES
        {
            get { return _NTOTALCHEQUES; }
            set { SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES"); }
        }

        /// <summary>
        /// A firm number of 0 is what an unset record reports, so a consumer that filters on firm
        /// cannot tell a missing value from firm 0.
        /// </summary>
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        [Display(Name = "cfamilycode")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// CCLIENTNAME and CCLIENTSHORTNAME are filled independently. Neither is shortened or
        /// expanded from the other.
        /// </summary>
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cclientstatus")]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        [Display(Name = "cstatusflag")]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// Kept as a string, so an account number with leading zeros, such as 000123456789,
        /// round-trips unchanged, unlike the long cheque and book numbers.
        /// </summary>
        [Display(Name = "cbankaccountnumber")]
        public string CBANKACCOUNTNUMBER
        {
            get { return _CBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER"); }
        }

        /// <summary>
        /// Numeric code. Its matching text is held separately in CBANKACCOUNTTYPEDESC, and the two
        /// are not kept in sync here.
        /// </summary>
        [Display(Name = "nbankaccounttype")]
        public int NBANKACCOUNTTYPE
        {
            get { return _NBANKACCOUNTTYPE; }
            set { SetValue(ref _NBANKACCOUNTTYPE, value, "NBANKACCOUNTTYPE"); }
        }

        [Display(Name = "cbankname")]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        /// <summary>
        /// The four bank address lines are separate strings. When joined with string.Join, a null
        /// line becomes empty text, so Join(", ", "A", null, "B") yields "A, , B" unless nulls are
        /// filtered first.
        /// </summary>
        [Display(Name = "cbankaddress1")]
        public string CBANKADDRESS1
        {
            get { return _CBANKADDRESS1; }
            set { SetValue(ref _CBANKADDRESS1, value, "CBANKADDRESS1"); }
        }

        [Display(Name = "cbankaddress2")]
        public string CBANKADDRESS2
        {
            get { return _CBANKADDRESS2; }
            set { SetValue(ref _CBANKADDRESS2, value, "CBANKADDRESS2"); }
        }

        [Display(Name = "cbankaddress3")]
        public string CBANKADDRESS3
        {
            get { return _CBANKADDRESS3; }
            set { SetValue(ref _CBANKADDRESS3, value, "CBANKADDRESS3"); }
        }

        [Display(Name = "cbankaddress4")]
        public string CBANKADDRESS4
        {
            get { return _CBANKADDRESS4; }
            set { SetValue(ref _CBANKADDRESS4, value, "CBANKADDRESS4"); }
        }

        [Display(Name = "cbankpincode")]
        public string CBANKPINCODE
        {
            get { return _CBANKPINCODE; }
            set { SetValue(ref _CBANKPINCODE, value, "CBANKPINCODE"); }
        }

        /// <summary>
        /// The MICR code is text and is not checked against CIFSCCODE or the bank name.
        /// </summary>
        [Display(Name = "cbankmicrcode")]
        public string CBANKMICRCODE
        {
            get { return _CBANKMICRCODE; }
            set { SetValue(ref _CBANKMICRCODE, value, "CBANKMICRCODE"); }
        }

        /// <summary>
        /// The numeric codes here and their text counterparts (CCUSTOMERCATEGORY, CCUSTOMERSTATUS,
        /// CUSTOMERSUBSTATUS) are set independently.
        /// </summary>
        [Display(Name = "ncustomercategorycode")]
        public int NCUSTOMERCATEGORYCODE
        {
            get { return _NCUSTOMERCATEGORYCODE; }
            set { SetValue(ref _NCUSTOMERCATEGORYCODE, value, "NCUSTOMERCATEGORYCODE"); }
        }

        [Display(Name = "ncustomerstatuscode")]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        [Display(Name = "ncustomersubstatuscode")]
        public int NCUSTOMERSUBSTATUSCODE
        {
            get { return _NCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSUBSTATUSCODE, value, "NCUSTOMERSUBSTATUSCODE"); }
        }

        [Display(Name = "cclientshortname")]
        public string CCLIENTSHORTNAME
        {
            get { return _CCLIENTSHORTNAME; }
            set { SetValue(ref _CCLIENTSHORTNAME, value, "CCLIENTSHORTNAME"); }
        }

        /// <summary>
        /// The numeric occupation code is paired with the text field CCUSTOMEROCCUPATIONTYPE, and
        /// neither is derived from the other.
        /// </summary>
        [Display(Name = "ncustomeroccupation")]
        public int NCUSTOMEROCCUPATION
        {
            get { return _NCUSTOMEROCCUPATION; }
            set { SetValue(ref _NCUSTOMEROCCUPATION, value, "NCUSTOMEROCCUPATION"); }
        }

        [Display(Name = "cfatherhusbandname")]
        public string CFATHERHUSBANDNAME
        {
            get { return _CFATHERHUSBANDNAME; }
            set { SetValue(ref _CFATHERHUSBANDNAME, value, "CFATHERHUSBANDNAME"); }
        }

        /// <summary>
        /// CCLIENTADDRESS1 and CCLIENTADDRESS1CL have separate fields. A letter that reads one gets
        /// nothing written to the other.
        /// </summary>
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        /// <summary>
        /// Holder mobile numbers here are strings, while the nominee mobile numbers are long?.
        /// Comparing or copying between the two needs a conversion, and a string with spaces or a
        /// plus sign will not parse as long directly.
        /// </summary>
        [Display(Name = "cclientmobileno")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

        /// <summary>
        /// This display name is upper case, unlike most in the class. Lookups by display name must
        /// match that case.
        /// </summary>
        [Display(Name = "DACCOUNTOPENINGDATE")]
        public DateTime? DACCOUNTOPENINGDATE
        {
            // Returns the stored nullable value with no conversion. Time-of-day and DateTimeKind
            // pass through as SetValue received them.
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// Null when the account has no closure date.
        /// </summary>
        [Display(Name = "daccountclosuredate")]
        public DateTime? DACCOUNTCLOSUREDATE
        {
            get { return _DACCOUNTCLOSUREDATE; }
            set { SetValue(ref _DACCOUNTCLOSUREDATE, value, "DACCOUNTCLOSUREDATE"); }
        }

        /// <summary>
        /// The SMS flags for the first, second and third holder are three separate strings with no
        /// allowed values enforced.
        /// </summary>
        [Display(Name = "csmsflag")]
        public string CSMSFLAG
        {
            get { return _CSMSFLAG; }
            set { SetValue(ref _CSMSFLAG, value, "CSMSFLAG"); }
        }

        [Display(Name = "cmapin")]
        public string CMAPIN
        {
            get { return _CMAPIN; }
            set { SetValue(ref _CMAPIN, value, "CMAPIN"); }
        }

        /// <summary>
        /// CPOAFLAG is stored apart from CPOAID, CPOANAME and CPOATYPE. A flag can be set while
        /// those fields are null, or the reverse.
        /// </summary>
        [Display(Name = "cpoaflag")]
        public string CPOAFLAG
        {
            get { return _CPOAFLAG; }
            set { SetValue(ref _CPOAFLAG, value, "CPOAFLAG"); }
        }

        [Display(Name = "ccorrespondingbpid")]
        public string CCORRESPONDINGBPID
        {
            get { return _CCORRESPONDINGBPID; }
            set { SetValue(ref _CCORRESPONDINGBPID, value, "CCORRESPONDINGBPID"); }
        }

        /// <summary>
        /// The holder's own PAN text. It is independent of CFPANFLAG, so the flag does not say
        /// whether this field holds a value.
        /// </summary>
        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// The PAN flags for the first, second and third holder are independent strings with no
        /// values enforced.
        /// </summary>
        [Display(Name = "cfpanflag")]
        public string CFPANFLAG
        {
            get { return _CFPANFLAG; }
            set { SetValue(ref _CFPANFLAG, value, "CFPANFLAG"); }
        }

        [Display(Name = "cshpanflag")]
        public string CSHPANFLAG
        {
            get { return _CSHPANFLAG; }
            set { SetValue(ref _CSHPANFLAG, value, "CSHPANFLAG"); }
        }

        [Display(Name = "cthpanflag")]
        public string CTHPANFLAG
        {
            get { return _CTHPANFLAG; }
            set { SetValue(ref _CTHPANFLAG, value, "CTHPANFLAG"); }
        }

        /// <summary>
        /// Two nominee-guardian properties exist with different spellings and separate backing
        /// fields. Setting one leaves the other unchanged.
        /// </summary>
        [Display(Name = "cnomineegaurdian")]
        public string CNOMINEEGAURDIAN
        {
            get { return _CNOMINEEGAURDIAN; }
            set { SetValue(ref _CNOMINEEGAURDIAN, value, "CNOMINEEGAURDIAN"); }
        }

        /// <summary>
        /// Standing-instruction text is stored as supplied, without trimming or case change.
        /// </summary>
        [Display(Name = "cstandinginstruction")]
        public string CSTANDINGINSTRUCTION
        {
            get { return _CSTANDINGINSTRUCTION; }
            set { SetValue(ref _CSTANDINGINSTRUCTION, value, "CSTANDINGINSTRUCTION"); }
        }

        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// Separate from DDATEOFBIRTH. Each has its own field, and the two are never reconciled
        /// here.
        /// </summary>
        [Display(Name = "clientdob")]
        public DateTime? CLIENTDOB
        {
            get { return _CLIENTDOB; }
            set { SetValue(ref _CLIENTDOB, value, "CLIENTDOB"); }
        }

        [Display(Name = "crbireferenceno")]
        public string CRBIREFERENCENO
        {
            get { return _CRBIREFERENCENO; }
            set { SetValue(ref _CRBIREFERENCENO, value, "CRBIREFERENCENO"); }
        }

        /// <summary>
        /// The RBI approval date is nullable. A null here means no date was supplied, not an error.
        /// </summary>
        [Display(Name = "drbiapprovaldate")]
        public DateTime? DRBIAPPROVALDATE
        {
            get { return _DRBIAPPROVALDATE; }
            set { SetValue(ref _DRBIAPPROVALDATE, value, "DRBIAPPROVALDATE"); }
        }

        [Display(Name = "csebirocregistrationno")]
        public string CSEBIROCREGISTRATIONNO
        {
            get { return _CSEBIROCREGISTRATIONNO; }
            set { SetValue(ref _CSEBIROCREGISTRATIONNO, value, "CSEBIROCREGISTRATIONNO"); }
        }

        [Display(Name = "ctaxdeductionstatus")]
        public string CTAXDEDUCTIONSTATUS
        {
            get { return _CTAXDEDUCTIONSTATUS; }
            set { SetValue(ref _CTAXDEDUCTIONSTATUS, value, "CTAXDEDUCTIONSTATUS"); }
        }

        [Display(Name = "cbenstatuschangereason")]
        public string CBENSTATUSCHANGEREASON
        {
            get { return _CBENSTATUSCHANGEREASON; }
            set { SetValue(ref _CBENSTATUSCHANGEREASON, value, "CBENSTATUSCHANGEREASON"); }
        }

        /// <summary>
        /// Comparing CLIENTDOB == DDATEOFBIRTH with lifted equality gives true when both are null
        /// and false when only one is set. A consumer choosing between them must handle both cases.
        /// </summary>
        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        [Display(Name = "cguardianname")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }

        /// <summary>
        /// CMINOR is text, not a bool. A test such as CMINOR == "Y" is case-sensitive, and a null
        /// CMINOR compares unequal without throwing.
        /// </summary>
        [Display(Name = "cminor")]
        public string CMINOR
        {
            get { return _CMINOR; }
            set { SetValue(ref _CMINOR, value, "CMINOR"); }
        }

        [Display(Name = "cguardianaddress1")]
        public string CGUARDIANADDRESS1
        {
            get { return _CGUARDIANADDRESS1; }
            set { SetValue(ref _CGUARDIANADDRESS1, value, "CGUARDIANADDRESS1"); }
        }

        [Display(Name = "cguardianaddress2")]
        public string CGUARDIANADDRESS2
        {
            get { return _CGUARDIANADDRESS2; }
            set { SetValue(ref _CGUARDIANADDRESS2, value, "CGUARDIANADDRESS2"); }
        }

        [Display(Name = "cguardianaddress3")]
        public string CGUARDIANADDRESS3
        {
            get { return _CGUARDIANADDRESS3; }
            set { SetValue(ref _CGUARDIANADDRESS3, value, "CGUARDIANADDRESS3"); }
        }

        [Display(Name = "cguardianaddress4")]
        public string CGUARDIANADDRESS4
        {
            get { return _CGUARDIANADDRESS4; }
            set { SetValue(ref _CGUARDIANADDRESS4, value, "CGUARDIANADDRESS4"); }
        }

        [Display(Name = "cguardianpincode")]
        public string CGUARDIANPINCODE
        {
            get { return _CGUARDIANPINCODE; }
            set { SetValue(ref _CGUARDIANPINCODE, value, "CGUARDIANPINCODE"); }
        }

        /// <summary>
        /// Second-holder name. A null here does not stop the other SH-prefixed properties from
        /// holding values.
        /// </summary>
        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        [Display(Name = "cshfatherhusbandname")]
        public string CSHFATHERHUSBANDNAME
        {
            get { return _CSHFATHERHUSBANDNAME; }
            set { SetValue(ref _CSHFATHERHUSBANDNAME, value, "CSHFATHERHUSBANDNAME"); }
        }

        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        [Display(Name = "cthfatherhusbandname")]
        public string CTHFATHERHUSBANDNAME
        {
            get { return _CTHFATHERHUSBANDNAME; }
            set { SetValue(ref _CTHFATHERHUSBANDNAME, value, "CTHFATHERHUSBANDNAME"); }
        }

        [Display(Name = "cshemail")]
        public string CSHEMAIL
        {
            get { return _CSHEMAIL; }
            set { SetValue(ref _CSHEMAIL, value, "CSHEMAIL"); }
        }

        [Display(Name = "cthemail")]
        public string CTHEMAIL
        {
            get { return _CTHEMAIL; }
            set { SetValue(ref _CTHEMAIL, value, "CTHEMAIL"); }
        }

        [Display(Name = "cshmobileno")]
        public string CSHMOBILENO
        {
            get { return _CSHMOBILENO; }
            set { SetValue(ref _CSHMOBILENO, value, "CSHMOBILENO"); }
        }

        [Display(Name = "cthmobileno")]
        public string CTHMOBILENO
        {
            get { return _CTHMOBILENO; }
            set { SetValue(ref _CTHMOBILENO, value, "CTHMOBILENO"); }
        }

        [Display(Name = "cshmapin")]
        public string CSHMAPIN
        {
            get { return _CSHMAPIN; }
            set { SetValue(ref _CSHMAPIN, value, "CSHMAPIN"); }
        }

        [Display(Name = "cthmapin")]
        public string CTHMAPIN
        {
            get { return _CTHMAPIN; }
            set { SetValue(ref _CTHMAPIN, value, "CTHMAPIN"); }
        }

        [Display(Name = "cshsmsflag")]
        public string CSHSMSFLAG
        {
            get { return _CSHSMSFLAG; }
            set { SetValue(ref _CSHSMSFLAG, value, "CSHSMSFLAG"); }
        }

        [Display(Name = "cthsmsflag")]
        public string CTHSMSFLAG
        {
            get { return _CTHSMSFLAG; }
            set { SetValue(ref _CTHSMSFLAG, value, "CTHSMSFLAG"); }
        }

        [Display(Name = "cshitpannumber")]
        public string CSHITPANNUMBER
        {
            get { return _CSHITPANNUMBER; }
            set { SetValue(ref _CSHITPANNUMBER, value, "CSHITPANNUMBER"); }
        }

        [Display(Name = "cthitpannumber")]
        public string CTHITPANNUMBER
        {
            get { return _CTHITPANNUMBER; }
            set { SetValue(ref _CTHITPANNUMBER, value, "CTHITPANNUMBER"); }
        }

        /// <summary>
        /// CCUSTOMERSTATUS text and NCUSTOMERSTATUSCODE are set separately. Changing one leaves the
        /// other as it was.
        /// </summary>
        [Display(Name = "ccustomerstatus")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        /// <summary>
        /// The property and display name drop the C prefix that similar properties use. Lookups
        /// must use "customersubstatus" as written.
        /// </summary>
        [Display(Name = "customersubstatus")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        [Display(Name = "cnomineename")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        [Display(Name = "cnomineeaddress1")]
        public string CNOMINEEADDRESS1
        {
            get { return _CNOMINEEADDRESS1; }
            set { SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1"); }
        }

        [Display(Name = "cnomineeaddress2")]
        public string CNOMINEEADDRESS2
        {
            get { return _CNOMINEEADDRESS2; }
            set { SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2"); }
        }

        [Display(Name = "cnomineeaddress3")]
        public string CNOMINEEADDRESS3
        {
            get { return _CNOMINEEADDRESS3; }
            set { SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3"); }
        }

        [Display(Name = "cnomineeaddress4")]
        public string CNOMINEEADDRESS4
        {
            get { return _CNOMINEEADDRESS4; }
            set { SetValue(ref _CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4"); }
        }

        /// <summary>
        /// Nominee-minor flag text, independent of DNOMINEEMINORDOB and of CNOMINEEGUARDIAN.
        /// </summary>
        [Display(Name = "cnomineeminor")]
        public string CNOMINEEMINOR
        {
            get { return _CNOMINEEMINOR; }
            set { SetValue(ref _CNOMINEEMINOR, value, "CNOMINEEMINOR"); }
        }

        [Display(Name = "dnomineeminordob")]
        public DateTime? DNOMINEEMINORDOB
        {
            get { return _DNOMINEEMINORDOB; }
            set { SetValue(ref _DNOMINEEMINORDOB, value, "DNOMINEEMINORDOB"); }
        }

        [Display(Name = "cnomineepincode")]
        public string CNOMINEEPINCODE
        {
            get { return _CNOMINEEPINCODE; }
            set { SetValue(ref _CNOMINEEPINCODE, value, "CNOMINEEPINCODE"); }
        }

        /// <summary>
        /// The CFORCORR lines carry Display names, while the CCORR lines at the end of the class
        /// carry none. Display-driven output includes only this set.
        /// </summary>
        [Display(Name = "cforcorraddress1")]
        public string CFORCORRADDRESS1
        {
            get { return _CFORCORRADDRESS1; }
            set { SetValue(ref _CFORCORRADDRESS1, value, "CFORCORRADDRESS1"); }
        }

        [Display(Name = "cforcorraddress2")]
        public string CFORCORRADDRESS2
        {
            get { return _CFORCORRADDRESS2; }
            set { SetValue(ref _CFORCORRADDRESS2, value, "CFORCORRADDRESS2"); }
        }

        [Display(Name = "cforcorraddress3")]
        public string CFORCORRADDRESS3
        {
            get { return _CFORCORRADDRESS3; }
            set { SetValue(ref _CFORCORRADDRESS3, value, "CFORCORRADDRESS3"); }
        }

        [Display(Name = "cforcorraddress4")]
        public string CFORCORRADDRESS4
        {
            get { return _CFORCORRADDRESS4; }
            set { SetValue(ref _CFORCORRADDRESS4, value, "CFORCORRADDRESS4"); }
        }

        [Display(Name = "cforcorrpincode")]
        public string CFORCORRPINCODE
        {
            get { return _CFORCORRPINCODE; }
            set { SetValue(ref _CFORCORRPINCODE, value, "CFORCORRPINCODE"); }
        }

        [Display(Name = "cforcorrphoneno")]
        public string CFORCORRPHONENO
        {
            get { return _CFORCORRPHONENO; }
            set { SetValue(ref _CFORCORRPHONENO, value, "CFORCORRPHONENO"); }
        }

        [Display(Name = "cforcorrfaxno")]
        public string CFORCORRFAXNO
        {
            get { return _CFORCORRFAXNO; }
            set { SetValue(ref _CFORCORRFAXNO, value, "CFORCORRFAXNO"); }
        }

        /// <summary>
        /// Stored as plain text. The getter returns it unchanged and it does not select between
        /// address blocks.
        /// </summary>
        [Display(Name = "cforcorrflag")]
        public string CFORCORRFLAG
        {
            get { return _CFORCORRFLAG; }
            set { SetValue(ref _CFORCORRFLAG, value, "CFORCORRFLAG"); }
        }

        [Display(Name = "ccustomeroccupationtype")]
        public string CCUSTOMEROCCUPATIONTYPE
        {
            get { return _CCUSTOMEROCCUPATIONTYPE; }
            set { SetValue(ref _CCUSTOMEROCCUPATIONTYPE, value, "CCUSTOMEROCCUPATIONTYPE"); }
        }

        [Display(Name = "ccustomercategory")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        [Display(Name = "cbankaccounttypedesc")]
        public string CBANKACCOUNTTYPEDESC
        {
            get { return _CBANKACCOUNTTYPEDESC; }
            set { SetValue(ref _CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC"); }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        /// <summary>
        /// Distinct from CNOMINEEGAURDIAN above and stored in a different field.
        /// </summary>
        [Display(Name = "cnomineeguardian")]
        public string CNOMINEEGUARDIAN
        {
            get { return _CNOMINEEGUARDIAN; }
            set { SetValue(ref _CNOMINEEGUARDIAN, value, "CNOMINEEGUARDIAN"); }
        }

        /// <summary>
        /// The authorised-sign counts default to zero when not set.
        /// </summary>
        [Display(Name = "nauthorisedsign")]
        public int NAUTHORISEDSIGN
        {
            get { return _NAUTHORISEDSIGN; }
            set { SetValue(ref _NAUTHORISEDSIGN, value, "NAUTHORISEDSIGN"); }
        }

        [Display(Name = "nshauthorisedsign")]
        public int NSHAUTHORISEDSIGN
        {
            get { return _NSHAUTHORISEDSIGN; }
            set { SetValue(ref _NSHAUTHORISEDSIGN, value, "NSHAUTHORISEDSIGN"); }
        }

        [Display(Name = "nthauthorisedsign")]
        public int NTHAUTHORISEDSIGN
        {
            get { return _NTHAUTHORISEDSIGN; }
            set { SetValue(ref _NTHAUTHORISEDSIGN, value, "NTHAUTHORISEDSIGN"); }
        }

        /// <summary>
        /// Guardian birth date as a nullable value. Null means none was supplied, and it is not
        /// checked against CMINOR.
        /// </summary>
        [Display(Name = "dguardiandob")]
        public DateTime? DGUARDIANDOB
        {
            get { return _DGUARDIANDOB; }
            set { SetValue(ref _DGUARDIANDOB, value, "DGUARDIANDOB"); }
        }

        /// <summary>
        /// CMAKER text is stored as supplied.
        /// </summary>
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        [Display(Name = "cspeedepassuser")]
        public string CSPEEDEPASSUSER
        {
            get { return _CSPEEDEPASSUSER; }
            set { SetValue(ref _CSPEEDEPASSUSER, value, "CSPEEDEPASSUSER"); }
        }

        [Display(Name = "cspeedescuser")]
        public string CSPEEDESCUSER
        {
            get { return _CSPEEDESCUSER; }
            set { SetValue(ref _CSPEEDESCUSER, value, "CSPEEDESCUSER"); }
        }

        /// <summary>
        /// Nullable activation date, separate from DACTIVATIONDATE. The two can differ or be null
        /// independently.
        /// </summary>
        [Display(Name = "dspeedeactdate")]
        public DateTime? DSPEEDEACTDATE
        {
            get { return _DSPEEDEACTDATE; }
            set { SetValue(ref _DSPEEDEACTDATE, value, "DSPEEDEACTDATE"); }
        }

        /// <summary>
        /// Int code with a default of 0. No mapping from code to frequency exists here.
        /// </summary>
        [Display(Name = "nbillfrequency")]
        public int NBILLFREQUENCY
        {
            get { return _NBILLFREQUENCY; }
            set { SetValue(ref _NBILLFREQUENCY, value, "NBILLFREQUENCY"); }
        }

        /// <summary>
        /// The three omit flags for bill, transaction statement and holding statement are
        /// independent strings. Setting one has no effect on the others.
        /// </summary>
        [Display(Name = "comitbill")]
        public string COMITBILL
        {
            get { return _COMITBILL; }
            set { SetValue(ref _COMITBILL, value, "COMITBILL"); }
        }

        [Display(Name = "comittransactionstatement")]
        public string COMITTRANSACTIONSTATEMENT
        {
            get { return _COMITTRANSACTIONSTATEMENT; }
            set { SetValue(ref _COMITTRANSACTIONSTATEMENT, value, "COMITTRANSACTIONSTATEMENT"); }
        }

        [Display(Name = "comitboholdingstatement")]
        public string COMITBOHOLDINGSTATEMENT
        {
            get { return _COMITBOHOLDINGSTATEMENT; }
            set { SetValue(ref _COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT"); }
        }

        [Display(Name = "cbillingdescription")]
        public string CBILLINGDESCRIPTION
        {
            get { return _CBILLINGDESCRIPTION; }
            set { SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION"); }
        }

        [Display(Name = "csignscanned")]
        public string CSIGNSCANNED
        {
            get { return _CSIGNSCANNED; }
            set { SetValue(ref _CSIGNSCANNED, value, "CSIGNSCANNED"); }
        }

        [Display(Name = "cfinancetransfer")]
        public string CFINANCETRANSFER
        {
            get { return _CFINANCETRANSFER; }
            set { SetValue(ref _CFINANCETRANSFER, value, "CFINANCETRANSFER"); }
        }

        /// <summary>
        /// Stored as double, so decimal fractions may not be exact. Round before printing.
        /// </summary>
        [Display(Name = "nrateofinterest")]
        public double NRATEOFINTEREST
        {
            get { return _NRATEOFINTEREST; }
            set { SetValue(ref _NRATEOFINTEREST, value, "NRATEOFINTEREST"); }
        }

        /// <summary>
        /// Int with a default of zero. Values outside the int range cannot be held.
        /// </summary>
        [Display(Name = "nadvanceamount")]
        public int NADVANCEAMOUNT
        {
            get { return _NADVANCEAMOUNT; }
            set { SetValue(ref _NADVANCEAMOUNT, value, "NADVANCEAMOUNT"); }
        }

        /// <summary>
        /// CFREEZEACCOUNT and CFREEZEREASON are independent. A reason can remain after the flag is
        /// cleared.
        /// </summary>
        [Display(Name = "cfreezeaccount")]
        public string CFREEZEACCOUNT
        {
            get { return _CFREEZEACCOUNT; }
            set { SetValue(ref _CFREEZEACCOUNT, value, "CFREEZEACCOUNT"); }
        }

        [Display(Name = "cfreezereason")]
        public string CFREEZEREASON
        {
            get { return _CFREEZEREASON; }
            set { SetValue(ref _CFREEZEREASON, value, "CFREEZEREASON"); }
        }

        [Display(Name = "nentrymethod")]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }

        /// <summary>
        /// The string is stored as given. Nothing here checks it against whether the nominee fields
        /// are filled.
        /// </summary>
        [Display(Name = "cnonominee")]
        public string CNONOMINEE
        {
            get { return _CNONOMINEE; }
            set { SetValue(ref _CNONOMINEE, value, "CNONOMINEE"); }
        }

        /// <summary>
        /// IFSC code text, stored apart from CBANKMICRCODE and the bank name, with no format check.
        /// </summary>
        [Display(Name = "cifsccode")]
        public string CIFSCCODE
        {
            get { return _CIFSCCODE; }
            set { SetValue(ref _CIFSCCODE, value, "CIFSCCODE"); }
        }

        [Display(Name = "ccommodityflag")]
        public string CCOMMODITYFLAG
        {
            get { return _CCOMMODITYFLAG; }
            set { SetValue(ref _CCOMMODITYFLAG, value, "CCOMMODITYFLAG"); }
        }

        [Display(Name = "cauthflag")]
        public string CAUTHFLAG
        {
            get { return _CAUTHFLAG; }
            set { SetValue(ref _CAUTHFLAG, value, "CAUTHFLAG"); }
        }


         
        /// <summary>
        /// The SH and TH auth flags are strings, while the authorised-sign counts are ints. No
        /// setter keeps a flag and its count consistent.
        /// </summary>
        [Display(Name = "cshauthflag")]
        public string CSHAUTHFLAG
        {
            get { return _CSHAUTHFLAG; }
            set { SetValue(ref _CSHAUTHFLAG, value, "CSHAUTHFLAG"); }
        }
        [Display(Name = "cthauthflag")]
        public string CTHAUTHFLAG
        {
            get { return _CTHAUTHFLAG; }
            set { SetValue(ref _CTHAUTHFLAG, value, "CTHAUTHFLAG"); }
        }

        /// <summary>
        /// Group code and group name are filled separately, and nothing looks one up from the
        /// other.
        /// </summary>
        [Display(Name = "cgroupcode")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        [Display(Name = "cgroupname")]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        [Display(Name = "crgess")]
        public string CRGESS
        {
            get { return _CRGESS; }
            set { SetValue(ref _CRGESS, value, "CRGESS"); }
        }

        [Display(Name = "cbsda")]
        public string CBSDA
        {
            get { return _CBSDA; }
            set { SetValue(ref _CBSDA, value, "CBSDA"); }
        }

        /// <summary>
        /// Holder Aadhaar text for the first holder. The SH and TH versions follow, each with its
        /// own field.
        /// </summary>
        [Display(Name = "caadhaarcard")]
        public string CAADHAARCARD
        {
            get { return _CAADHAARCARD; }
            set { SetValue(ref _CAADHAARCARD, value, "CAADHAARCARD"); }
        }

        [Display(Name = "cshaadhaarcard")]
        public string CSHAADHAARCARD
        {
            get { return _CSHAADHAARCARD; }
            set { SetValue(ref _CSHAADHAARCARD, value, "CSHAADHAARCARD"); }
        }

        [Display(Name = "cthaadhaarcard")]
        public string CTHAADHAARCARD
        {
            get { return _CTHAADHAARCARD; }
            set { SetValue(ref _CTHAADHAARCARD, value, "CTHAADHAARCARD"); }
        }

        /// <summary>
        /// POA identifier text for the first holder. The SH and TH POA identifiers are separate
        /// properties further down.
        /// </summary>
        [Display(Name = "cpoaid")]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        [Display(Name = "cpoaname")]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, "CPOANAME"); }
        }

        /// <summary>
        /// Nullable, like the other dates. Null means no activation date was supplied.
        /// </summary>
        [Display(Name = "dactivationdate")]
        public DateTime? DACTIVATIONDATE
        {
            get { return _DACTIVATIONDATE; }
            set { SetValue(ref _DACTIVATIONDATE, value, "DACTIVATIONDATE"); }
        }
        /// <summary>
        /// From here on the power-of-attorney fields repeat for the first, second and third holder.
        /// Several of their display names are upper case or carry a leading underscore, and
        /// consumers must match those strings as written.
        /// </summary>
        [Display(Name = "CPOATYPE")]
        public string CPOATYPE
        {
            get { return _CPOATYPE; }
            set { SetValue(ref _CPOATYPE, value, "CPOATYPE"); }
        }

        /// <summary>
        /// The Display name and the name passed to SetValue differ here: "_CPOASTATUS" versus
        /// "CPOASTATUS". A change notice and a display-name lookup therefore use different strings
        /// for one property.
        /// </summary>
        [Display(Name = "_CPOASTATUS")]
        public string CPOASTATUS
        {
            get { return _CPOASTATUS; }
            set { SetValue(ref _CPOASTATUS, value, "CPOASTATUS"); }
        }

        [Display(Name = "_CSHPOASTATUS")]
        public string CSHPOASTATUS
        {
            get { return _CSHPOASTATUS; }
            set { SetValue(ref _CSHPOASTATUS, value, "CSHPOASTATUS"); }
        }

        [Display(Name = "_CTHPOASTATUS")]
        public string CTHPOASTATUS
        {
            get { return _CTHPOASTATUS; }
            set { SetValue(ref _CTHPOASTATUS, value, "CTHPOASTATUS"); }
        }

        /// <summary>
        /// The second- and third-holder birth dates have no Display attribute. Null means no date
        /// was given.
        /// </summary>
        public DateTime? DSHDOB
        {
            // Reflection with GetCustomAttribute<DisplayAttribute>() returns null for this
            // property, so code that reads .Name from the result without a null check throws here.
            get { return _DSHDOB; }
            set { SetValue(ref _DSHDOB, value, "DSHDOB"); }
        }

        public DateTime? DTHDOB
        {
            get { return _DTHDOB; }
            set { SetValue(ref _DTHDOB, value, "DTHDOB"); }
        }

        /// <summary>
        /// A string, so a minimum signature count is not checked as numeric or positive.
        /// </summary>
        [Display(Name = "NMINNOOFSIGN")]
        public string NMINNOOFSIGN
        {
            get { return _NMINNOOFSIGN; }
            set { SetValue(ref _NMINNOOFSIGN, value, "NMINNOOFSIGN"); }
        }

        [Display(Name = "CSIGNTYPE")]
        public string CSIGNTYPE
        {
            get { return _CSIGNTYPE; }
            set { SetValue(ref _CSIGNTYPE, value, "CSIGNTYPE"); }
        }

        /// <summary>
        /// Second-holder POA fields start here. Each has an upper-case display name equal to its
        /// property name, unlike the lower-case names used earlier.
        /// </summary>
        [Display(Name = "CSHPOAID")]
        public string CSHPOAID
        {
            get { return _CSHPOAID; }
            set { SetValue(ref _CSHPOAID, value, "CSHPOAID"); }
        }

        [Display(Name = "CSHPOANAME")]
        public string CSHPOANAME
        {
            get { return _CSHPOANAME; }
            set { SetValue(ref _CSHPOANAME, value, "CSHPOANAME"); }
        }

        /// <summary>
        /// The display name here differs from the property name. Consumers keyed on display name
        /// see that text, not CSHPOATYPE.
        /// </summary>
        [Display(Name = "SHDACTIVATIONDATE ")]
        public string CSHPOATYPE
        {
            get { return _CSHPOATYPE; }
            set { SetValue(ref _CSHPOATYPE, value, "CSHPOATYPE"); }
        }

        /// <summary>
        /// A string count, so "2" and "02" are different stored values even though both parse to 2.
        /// </summary>
        [Display(Name = "NSHMINNOOFSIGN")]
        public string NSHMINNOOFSIGN
        {
            get { return _NSHMINNOOFSIGN; }
            set { SetValue(ref _NSHMINNOOFSIGN, value, "NSHMINNOOFSIGN"); }
        }

        [Display(Name = "CSHSIGNTYPE")]
        public string CSHSIGNTYPE
        {
            get { return _CSHSIGNTYPE; }
            set { SetValue(ref _CSHSIGNTYPE, value, "CSHSIGNTYPE"); }
        }

        /// <summary>
        /// Third-holder POA fields mirror the second-holder set, each with its own backing field.
        /// </summary>
        [Display(Name = "CTHPOAID")]
        public string CTHPOAID
        {
            get { return _CTHPOAID; }
            set { SetValue(ref _CTHPOAID, value, "CTHPOAID"); }
        }

        [Display(Name = "CTHPOANAME")]
        public string CTHPOANAME
        {
            get { return _CTHPOANAME; }
            set { SetValue(ref _CTHPOANAME, value, "CTHPOANAME"); }
        }

        [Display(Name = "CTHPOATYPE")]
        public string CTHPOATYPE
        {
            get { return _CTHPOATYPE; }
            set { SetValue(ref _CTHPOATYPE, value, "CTHPOATYPE"); }
        }

        [Display(Name = "NTHMINNOOFSIGN")]
        public string NTHMINNOOFSIGN
        {
            get { return _NTHMINNOOFSIGN; }
            set { SetValue(ref _NTHMINNOOFSIGN, value, "NTHMINNOOFSIGN"); }
        }
        
        [Display(Name = "CTHSIGNTYPE")]
        public string CTHSIGNTYPE
        {
            get { return _CTHSIGNTYPE; }
            set { SetValue(ref _CTHSIGNTYPE, value, "CTHSIGNTYPE"); }
        }

        /// <summary>
        /// Has no Display attribute, like the correspondence address properties that follow.
        /// </summary>
        public string CFEESCODE
        {
            // The fees code is plain text, with no link to the billing fields above.
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        /// <summary>
        /// The CCORR address fields are separate from the CFORCORR set above. Each set has its own
        /// backing fields, and neither is filled from the other.
        /// </summary>
        public string CCORRADDRESS1
        {
            get { return _CCORRADDRESS1; }
            set { SetValue(ref _CCORRADDRESS1, value, "CCORRADDRESS1"); }
        }

        public string CCORRADDRESS2
        {
            get { return _CCORRADDRESS2; }
            set { SetValue(ref _CCORRADDRESS2, value, "CCORRADDRESS2"); }
        }

        public string CCORRADDRESS3
        {
            get { return _CCORRADDRESS3; }
            set { SetValue(ref _CCORRADDRESS3, value, "CCORRADDRESS3"); }
        }

        public string CCORRADDRESS4
        {
            get { return _CCORRADDRESS4; }
            set { SetValue(ref _CCORRADDRESS4, value, "CCORRADDRESS4"); }
        }

        /// <summary>
        /// Correspondence pincode for the CCORR block. It is separate from CFORCORRPINCODE and not
        /// checked for length or digits.
        /// </summary>
        public string CCORRPINCODE
        {
            get { return _CCORRPINCODE; }
            set { SetValue(ref _CCORRPINCODE, value, "CCORRPINCODE"); }
        }

    }
}
