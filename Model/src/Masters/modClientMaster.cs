/*
 * Holds one client account as a bindable record: the first holder, the second and third joint
 * holders, up to three nominees and their guardians, and bank, correspondence, billing, identity
 * and status details, each as a private field behind a public property. Every property with a
 * backing field reads that field directly. It writes through SetValue, inherited from
 * modBase<modClientMaster>, passing the field by reference together with the property's name. Only
 * one setter does more: NCUSTOMERSTATUSCODE stores the code and then sets IsEnableRBI from it, so
 * the approval fields follow whichever status code was assigned last. All other setters are
 * independent of one another, so enable, same-as and no-nominee flags copy or clear no data, and
 * no code updates its description. No call order is needed, except that IsEnableRBI reflects the
 * status code only after that code has been assigned.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;
namespace Model.Masters
{
    /// <summary>
    /// The account record holds the holder, the second and third joint holders, up to three
    /// nominees with their guardians, and bank, address, identity, billing and status flags. Each
    /// property with a backing field writes through SetValue and passes its own name, so a
    /// notification goes out under that name. A property renamed without changing the string sends
    /// notifications under the old name.
    /// </summary>
    public class modClientMaster : modBase<modClientMaster>
    {
        /// <summary>
        /// In this class the SH prefix marks the second holder or the nominee or guardian tied to
        /// it, and the TH prefix marks the third. Fields without a prefix belong to the first
        /// holder.
        /// </summary>
        private string _action;
        /// <summary>
        /// These four file-name strings start as null and are stored exactly as assigned. Nothing
        /// here checks that a named file exists or that the name has any particular form.
        /// </summary>
        private string _CSMSFILENAME;
        private string _CFEESFILENAME;
        private string _CPOAFILENAME;
        private string _CREMISSIERFILENAME;
        /// <summary>
        /// The reference number, client code, status text and CCLIENTBOID are plain strings with no
        /// length or format rule. A null value and an empty string stay distinct, so callers that
        /// test for "no value" must handle both.
        /// </summary>
        private string _CDPINTERNALREFERENCENO;
        private string _CLDCLIENTCODE;
        private string _CCLIENTSTATUS;
        private string _CCLIENTBOID;
        /// <summary>
        /// Each of these three int codes starts at 0 and is paired with a description string
        /// declared just below it. Setting a code never fills in its description, and setting a
        /// description never changes the code, so the caller keeps each pair in step.
        /// </summary>
        private int _NCUSTOMERSTATUSCODE;
        private int _NCUSTOMERSUBSTATUSCODE;
        private int _NCUSTOMERCATEGORYCODE;
        private string _CCUSTOMERSTATUS;
        private string _CUSTOMERSUBSTATUS;
        private string _CCUSTOMERCATEGORY;
        /// <summary>
        /// Branch code and branch name are kept as two separate strings with no lookup between
        /// them. Changing one leaves the other unchanged.
        /// </summary>
        private string _CBRANCHCODE;
        private string _CBRANCHNAME;
        /// <summary>
        /// The holder's name, short name and father or husband name are free text. Empty and null
        /// are both accepted.
        /// </summary>
        private string _CCLIENTNAME;
        private string _CCLIENTSHORTNAME;
        private string _CFATHERHUSBANDNAME;
        /// <summary>
        /// The four address lines and the pin code are all strings. A pin code held as text keeps
        /// any leading zero, for example "012345" reads back unchanged, which a numeric field would
        /// not preserve.
        /// </summary>
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        /// <summary>
        /// Telephone, fax and mobile numbers for the first holder are strings, so spaces, a leading
        /// plus or a leading zero are kept exactly as entered.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;
        private string _CCLIENTMOBILENO;
        /// <summary>
        /// These two flags have no initializer, so a new record holds null here rather than "N".
        /// Code that treats anything other than "Y" as off gets the same result either way, but a
        /// test for equality with "N" does not.
        /// </summary>
        private string _CSMSFLAG;
        private string _CPOAFLAG;
        private string _CEMAILADDRESS;
        /// <summary>
        /// The first holder's tax number is free text. Its format is not checked here.
        /// </summary>
        private string _CITPANNUMBER;
        private string _CTAXDEDUCTIONSTATUS;
        private string _CSEBIROCREGISTRATIONNO;
        private string _CRBIREFERENCENO;
        /// <summary>
        /// The approval date is nullable, so no date reads as null rather than as
        /// DateTime.MinValue. The status-code setter controls whether screens enable it through
        /// IsEnableRBI.
        /// </summary>
        private DateTime? _DRBIAPPROVALDATE;
        private string _CSTANDINGINSTRUCTION;
        /// <summary>
        /// CMINOR is a string flag with no default, and CLIENTDOB is a separate nullable date.
        /// Neither is derived from the other, so a minor flag and a birth date can disagree unless
        /// the caller keeps them aligned.
        /// </summary>
        private string _CMINOR;
        private DateTime? _CLIENTDOB;
        /// <summary>
        /// The occupation code is an int starting at 0, and the occupation type is a separate
        /// string. Neither setter looks at the other.
        /// </summary>
        private int _NCUSTOMEROCCUPATION;
        private string _CCUSTOMEROCCUPATIONTYPE;
        /// <summary>
        /// Family code and family name form an unchecked pair of strings.
        /// </summary>
        private string _CFAMILYCODE;
        private string _CFAMILYNAME;
        /// <summary>
        /// The status-change reason, the corresponding business partner id and CMAPIN are
        /// unvalidated strings that start as null.
        /// </summary>
        private string _CBENSTATUSCHANGEREASON;
        private string _CCORRESPONDINGBPID;
        private string _CMAPIN;
        /// <summary>
        /// This date is not nullable, so an account with no opening date read in holds
        /// DateTime.MinValue rather than null. The closure date is nullable and can stay empty.
        /// </summary>
        private DateTime _DACCOUNTOPENINGDATE;
        /// <summary>
        /// Unlike the opening date, the closure date is nullable, so an open account keeps null
        /// here. Nothing compares it with the opening date.
        /// </summary>
        private DateTime? _DACCOUNTCLOSUREDATE;
        /// <summary>
        /// The bank block holds the account number, the type code with its description, the bank
        /// name, four address lines, a pin code and CBANKMICRCODE. The account number is a string,
        /// so leading zeros survive.
        /// </summary>
        private string _CBANKACCOUNTNUMBER;
        /// <summary>
        /// The bank account type is an int defaulting to 0, and its text lives separately in
        /// CBANKACCOUNTTYPEDESC.
        /// </summary>
        private int _NBANKACCOUNTTYPE;
        private string _CBANKACCOUNTTYPEDESC;
        private string _CBANKNAME;
        private string _CBANKADDRESS1;
        private string _CBANKADDRESS2;
        private string _CBANKADDRESS3;
        private string _CBANKADDRESS4;
        private string _CBANKPINCODE;
        private string _CBANKMICRCODE;
        /// <summary>
        /// These fields belong to the second holder and match the first holder's name, parent name,
        /// tax number, CMAPIN, mobile, SMS flag and email. The mobile number is a string, unlike
        /// the nominee mobiles.
        /// </summary>
        private string _CSECONDHOLDERNAME;
        private string _CSHFATHERHUSBANDNAME;
        private string _CSHITPANNUMBER;
        private string _CSHMAPIN;
        private string _CSHMOBILENO;
        private string _CSHSMSFLAG;
        private string _CSHEMAIL;
        /// <summary>
        /// The third holder block has the same shape as the second holder's, field for field.
        /// </summary>
        private string _CTHIRDHOLDERNAME;
        private string _CTHFATHERHUSBANDNAME;
        private string _CTHITPANNUMBER;
        private string _CTHMAPIN;
        private string _CTHMOBILENO;
        private string _CTHSMSFLAG;
        private string _CTHEMAIL;
        /// <summary>
        /// The first nominee has a name, four address lines, a pin code and a minor flag, all as
        /// strings. The minor flag is text, not a bool.
        /// </summary>
        private string _CNOMINEENAME;
        private string _CNOMINEEADDRESS1;
        private string _CNOMINEEADDRESS2;
        private string _CNOMINEEADDRESS3;
        private string _CNOMINEEADDRESS4;
        private string _CNOMINEEPINCODE;
        private string _CNOMINEEMINOR;
        /// <summary>
        /// The first nominee's guardian has a name, four address lines and a pin code, all as
        /// strings.
        /// </summary>
        private string _CGUARDIANNAME;
        private string _CGUARDIANADDRESS1;
        private string _CGUARDIANADDRESS2;
        private string _CGUARDIANADDRESS3;
        private string _CGUARDIANADDRESS4;
        private string _CGUARDIANPINCODE;
        /// <summary>
        /// The correspondence address has four lines, a pin code, phone, fax and CFORCORRFLAG. The
        /// state is stored separately in CFORCORRSTATE.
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
        /// The depository status description is a free-text string. It is not derived from any of
        /// the status codes.
        /// </summary>
        private string _CDPSTATUSDESCRIPTION;
        /// <summary>
        /// There is one authorised-signatory int for each holder. Each defaults to 0, so an unset
        /// value cannot be told apart from an explicit 0.
        /// </summary>
        private int _NAUTHORISEDSIGN;
        private int _NSHAUTHORISEDSIGN;
        private int _NTHAUTHORISEDSIGN;
        /// <summary>
        /// The guardian's and first minor nominee's birth dates are nullable. Nothing checks one
        /// against the other.
        /// </summary>
        private DateTime? _DGUARDIANDOB;
        private DateTime? _DNOMINEEMINORDOB;
        /// <summary>
        /// CMAKER and CSTATUSFLAG are strings that start as null.
        /// </summary>
        private string _CMAKER;
        private string _CSTATUSFLAG;
        /// <summary>
        /// The two CSPEEDE user strings and the CSPEEDE activation date are independent. Setting a
        /// user does not set the date.
        /// </summary>
        private string _CSPEEDEPASSUSER;
        private string _CSPEEDESCUSER;
        private DateTime? _DSPEEDEACTDATE;
        /// <summary>
        /// The billing frequency is an int starting at 0.
        /// </summary>
        private int _NBILLFREQUENCY;
        /// <summary>
        /// The three omit flags are strings with no default, so they start as null rather than "N".
        /// </summary>
        private string _COMITBILL;
        private string _COMITTRANSACTIONSTATEMENT;
        private string _COMITBOHOLDINGSTATEMENT;
        private string _CBILLINGDESCRIPTION;
        /// <summary>
        /// The rate, the grace period count and the advance amount are ints. They start at 0 and
        /// hold whole numbers only. C# will not assign a double such as 12.5 without an explicit
        /// conversion, which truncates it to 12.
        /// </summary>
        private int _NRATEOFINTEREST;
        private int _NNOOFGRACEPERIOD;
        private int _NADVANCEAMOUNT;
        /// <summary>
        /// The freeze flag and the freeze reason are separate strings. Setting the flag does not
        /// require or clear a reason.
        /// </summary>
        private string _CFREEZEACCOUNT;
        private string _CFREEZEREASON;
        /// <summary>
        /// The entry method is an int code defaulting to 0.
        /// </summary>
        private int _NENTRYMETHOD;
        /// <summary>
        /// CNONOMINEE is the first holder's no-nominee string. It has no link to IsEnableNominee or
        /// to the nominee fields.
        /// </summary>
        private string _CNONOMINEE;
        /// <summary>
        /// CIFSCCODE is a string with no format check.
        /// </summary>
        private string _CIFSCCODE;
        /// <summary>
        /// The row number defaults to 0.
        /// </summary>
        private int _NROWNO;
        /// <summary>
        /// Group code and group name form an independent pair of strings.
        /// </summary>
        private string _CGROUPCODE;
        private string _CGROUPNAME;
        /// <summary>
        /// The holders' CAADHAARCARD values are strings and keep the text as entered. This differs
        /// from NAADHAAROFKARTA, which is a long?.
        /// </summary>
        private string _CAADHAARCARD;
        private string _CSHAADHAARCARD;
        private string _CTHAADHAARCARD;
        /// <summary>
        /// CHUFNAME is a single free-text string.
        /// </summary>
        private string _CHUFNAME;
        /// <summary>
        /// The second and third holders' birth dates are nullable. The first holder's birth date is
        /// CLIENTDOB.
        /// </summary>
        private DateTime? _DSHDOB;
        private DateTime? _DTHDOB;
        /// <summary>
        /// The back-office freeze reason is separate from CFREEZEREASON. Its flag CBACKOFFICEFREEZE
        /// defaults to "N".
        /// </summary>
        private string _CBACKOFFICEFREEZEREASON;
        /// <summary>
        /// The second-holder-linked nominee repeats the first nominee's shape: name, four address
        /// lines, pin code and minor flag.
        /// </summary>
        private string _CSHNOMINEENAME;
        private string _CSHNOMINEEADDRESS1;
        private string _CSHNOMINEEADDRESS2;
        private string _CSHNOMINEEADDRESS3;
        private string _CSHNOMINEEADDRESS4;
        private string _CSHNOMINEEPINCODE;
        private string _CSHNOMINEEMINOR;
        /// <summary>
        /// The third-holder-linked nominee block has the same fields as the second.
        /// </summary>
        private string _CTHNOMINEENAME;
        private string _CTHNOMINEEADDRESS1;
        private string _CTHNOMINEEADDRESS2;
        private string _CTHNOMINEEADDRESS3;
        private string _CTHNOMINEEADDRESS4;
        private string _CTHNOMINEEPINCODE;
        private string _CTHNOMINEEMINOR;
        /// <summary>
        /// These two dates are the minor birth dates for the second and third nominees. They use
        /// the DS and DT prefixes as spelled.
        /// </summary>
        private DateTime? _DSNOMINEEMINORDOB;
        private DateTime? _DTNOMINEEMINORDOB;
        /// <summary>
        /// The three nominee shares are nullable, so a nominee with no share entered is null rather
        /// than zero. This class does not check that the shares add up to any total.
        /// </summary>
        private int? _NNOMINEESHARE;
        private int? _NSNOMINEESHARE;
        private int? _NTNOMINEESHARE;
        /// <summary>
        /// The nominees' CAADHAARCARD values are strings and are independent of the holders'
        /// values.
        /// </summary>
        private string _CNAADHAARCARD;
        private string _CSHNAADHAARCARD;
        private string _CTHNAADHAARCARD;
        /// <summary>
        /// Nominee and guardian mobile numbers are held as long?, which keeps no leading zeros or
        /// formatting. The holders' own mobile numbers are held as strings and keep whatever text
        /// was entered.
        /// </summary>
        private long? _CFHNMOBILENO;
        private long? _CSHNMOBILENO;
        private long? _CTHNMOBILENO;
        /// <summary>
        /// The nominees' tax numbers are held as strings for all three nominees.
        /// </summary>
        private string _CFHNITPANNUMBER;
        private string _CSHNITPANNUMBER;
        private string _CTHNITPANNUMBER;
        /// <summary>
        /// The nominee email strings have no format check.
        /// </summary>
        private string _CFHNEMAIL;
        private string _CSHNEMAIL;
        private string _CTHNEMAIL;
        /// <summary>
        /// The nominee telephone numbers are strings, while their mobile numbers above are long?.
        /// </summary>
        private string _CFHNTELEPHONENO;
        private string _CSHNTELEPHONENO;
        private string _CTHNTELEPHONENO;
        /// <summary>
        /// These are the guardian fields for the second nominee: name, four address lines and pin
        /// code.
        /// </summary>
        private string _CSHGUARDIANNAME;
        private string _CSHGUARDIANADDRESS1;
        private string _CSHGUARDIANADDRESS2;
        private string _CSHGUARDIANADDRESS3;
        private string _CSHGUARDIANADDRESS4;
        private string _CSHGUARDIANPINCODE;
        /// <summary>
        /// These are the guardian fields for the third nominee, with the same shape as the second
        /// nominee's guardian.
        /// </summary>
        private string _CTHGUARDIANNAME;
        private string _CTHGUARDIANADDRESS1;
        private string _CTHGUARDIANADDRESS2;
        private string _CTHGUARDIANADDRESS3;
        private string _CTHGUARDIANADDRESS4;
        private string _CTHGUARDIANPINCODE;
        /// <summary>
        /// Each guardian has a telephone held as a string, a mobile held as long? and an email held
        /// as a string. The mobile therefore loses any leading zero or plus sign.
        /// </summary>
        private string _CGUARDIANTELNO;
        private long? _CGUARDIANMOBNO;
        private string _CGUARDIANEMAIL;
        private string _CSHGUARDIANTELNO;
        private long? _CSHGUARDIANMOBNO;
        private string _CSHGUARDIANEMAIL;
        private string _CTHGUARDIANTELNO;
        private long? _CTHGUARDIANMOBNO;
        private string _CTHGUARDIANEMAIL;
        /// <summary>
        /// These are the second and third no-nominee strings. They start as null and are
        /// independent of ISSHENABLENOMINEE and ISTHENABLENOMINEE.
        /// </summary>
        private string _CSHNONOMINEE;
        private string _CTHNONOMINEE;
        /// <summary>
        /// These bools start as false. Changing them leaves the nominee and guardian data they gate
        /// untouched.
        /// </summary>
        private bool _ISSHENABLEGUARDIAN;
        private bool _ISTHENABLEGUARDIAN;
        private bool _ISSHENABLENOMINEE;
        private bool _ISTHENABLENOMINEE;
        /// <summary>
        /// The same-as-first-nominee flags start as false. Setting one to true copies no
        /// first-nominee field into the second or third nominee.
        /// </summary>
        private bool _ISSHSAMEASFIRSTNOMINEE;
        private bool _ISTHSAMEASFIRSTNOMINEE;
        /// <summary>
        /// This is an int despite its C prefix. No value range is enforced here.
        /// </summary>
        private int _CSHAREEQUALITY;
        /// <summary>
        /// The second and third holders' alternate email strings are separate from CSHEMAIL and
        /// CTHEMAIL.
        /// </summary>
        private string _CSHALTEMAILID;
        private string _CTHALTEMAILID;
        /// <summary>
        /// These two flags are separate fields from IsEnableNominee2 and IsEnableNominee3. Setting
        /// one pair leaves the other pair as it was.
        /// </summary>
        private bool _ISEANABLESECONDNOMINEE;
        private bool _ISENABLETHIRDNOMINEE;
        /// <summary>
        /// The first holder's alternate email is free text.
        /// </summary>
        private string _CALTEMAILADDRESS;
        /// <summary>
        /// The risk category is a string, and the aid code is an int defaulting to 0.
        /// </summary>
        private string _CCUSTOMERRISKCATEGORY;
        private int _NCUSTOMERAIDCODE;
        /// <summary>
        /// The client state, GST number and service state are independent strings.
        /// CIGNOREGSTCHARGES is not derived from CCLIENTGSTNO.
        /// </summary>
        private string _CCLIENTSTATE;
        private string _CCLIENTGSTNO;
        private string _CCLIENTSERVICESTATE;
        private string _CFORCORRSTATE;
        /// <summary>
        /// NSPICEPOAREG is an int defaulting to 0.
        /// </summary>
        private int _NSPICEPOAREG;
        /// <summary>
        /// CUPIID is free text with no format check.
        /// </summary>
        private string _CUPIID;
        /// <summary>
        /// Each holder has a UIDAI authentication string and a reason string. Nothing requires a
        /// reason when the flag is set, or clears it when it is not.
        /// </summary>
        private string _CAADHAARAUTHENTICATEDWITHUIDAI;
        private string _CREASONFORNONUPDATIONOFAADHAAR;
        private string _CSHAADHAARAUTHWITHUIDAI;
        private string _CSHREASONFORNONUPOFAADHAAR;
        private string _CTHAADHAARAUTHWITHUIDAI;
        private string _CTHREASONFORNONUPOFAADHAAR;
        /// <summary>
        /// The coparcener count is a long? and the formation date is nullable. The ancestral flag
        /// is an int?, so null, 0 and 1 are three different states.
        /// </summary>
        private long? _NNUMBEROFCOPARCENERSORMEMBERS;
        private DateTime? _DDATEOFFORMATION;
        private int? _NANCESTRALFLAG;
        /// <summary>
        /// The karta block holds the name, the father's name, a nullable gender code, a nullable
        /// birth date, a tax number string and a long? for NAADHAAROFKARTA.
        /// </summary>
        private string _CNAMEOFKARTA;
        private string _CFATHERSNAMEOFKARTA;
        private int? _NGENDEROFKARTA;
        private DateTime? _DDOBOFKARTA;
        private string _CPANOFKARTA;
        private long? _NAADHAAROFKARTA;
        /// <summary>
        /// The coparcener file name and the general remarks are free-text strings.
        /// </summary>
        private string _CCOPARCENERFILENAME;
        private string _CGENERALREMARKS;
        /// <summary>
        /// There are three nullable reference numbers, one per holder.
        /// </summary>
        private long? _NCKYCREFNO;
        private long? _NSHCKYCREFNO;
        private long? _NTHCKYCREFNO;
        /// <summary>
        /// There are seven virtual-id strings covering the karta, each holder and each nominee, all
        /// starting as null.
        /// </summary>
        private string _CKARTAVIRTUALID;
        private string _CFIRSTHOLDERVIRTUALID;
        private string _CSECONDHOLDERVIRTUALID;
        private string _CTHIRDHOLDERVIRTUALID;
        private string _CFIRSTNOMINEEVIRTUALID;
        private string _CSECONDNOMINEEVIRTUALID;
        private string _CTHIRDNOMINEEVIRTUALID;
        /// <summary>
        /// This is an int, so an unset record reads 0 here.
        /// </summary>
        public int NSPICEPOAREG
        {
            get
            {
                return _NSPICEPOAREG;
            }
            set
            {
                SetValue(ref this._NSPICEPOAREG, value, "NSPICEPOAREG");
            }
        }
        /// <summary>
        /// The risk category is stored as text and not converted to any code.
        /// </summary>
        public string CCUSTOMERRISKCATEGORY
        {
            get
            {
                return _CCUSTOMERRISKCATEGORY;
            }
            set
            {
                SetValue(ref this._CCUSTOMERRISKCATEGORY, value, "CCUSTOMERRISKCATEGORY");
            }
        }
        /// <summary>
        /// The aid code defaults to 0. Nothing maps it to CCUSTOMERRISKCATEGORY.
        /// </summary>
        public int NCUSTOMERAIDCODE
        {
            get
            {
                return _NCUSTOMERAIDCODE;
            }
            set
            {
                SetValue(ref this._NCUSTOMERAIDCODE, value, "NCUSTOMERAIDCODE");
            }
        }
        /// <summary>
        /// The alternate email is stored without any format check.
        /// </summary>
        public string CALTEMAILADDRESS
        {
            get
            {
                return _CALTEMAILADDRESS;
            }
            set
            {
                SetValue(ref this._CALTEMAILADDRESS, value, "CALTEMAILADDRESS");
            }
        }

        /// <summary>
        /// The backing field for this property is declared further down with a default of "N", like
        /// several other flag fields in this class.
        /// </summary>
        public string CAUTOPLEDGEINDICATOR
        {
            get
            {
                return _CAUTOPLEDGEINDICATOR;
            }
            set
            {
                SetValue(ref this._CAUTOPLEDGEINDICATOR, value, "CAUTOPLEDGEINDICATOR");
            }
        }
        /// <summary>
        /// Setting this flag does not change IsEnableNominee2 or any second-nominee field.
        /// </summary>
        public bool ISEANABLESECONDNOMINEE
        {
            get
            {
                return _ISEANABLESECONDNOMINEE;
            }
            set
            {
                SetValue(ref _ISEANABLESECONDNOMINEE, value, "ISEANABLESECONDNOMINEE");
            }
        }
        /// <summary>
        /// Setting this flag does not change IsEnableNominee3 or any third-nominee field.
        /// </summary>
        public bool ISENABLETHIRDNOMINEE
        {
            get
            {
                return _ISENABLETHIRDNOMINEE;
            }
            set
            {
                SetValue(ref _ISENABLETHIRDNOMINEE, value, "ISENABLETHIRDNOMINEE");
            }
        }
        /// <summary>
        /// The second holder's alternate email is separate from CSHEMAIL.
        /// </summary>
        public string CSHALTEMAILID
        {
            get
            {
                return _CSHALTEMAILID;
            }
            set
            {
                SetValue(ref this._CSHALTEMAILID, value, "CSHALTEMAILID");
            }
        }
        public string CTHALTEMAILID
        {
            get
            {
                return _CTHALTEMAILID;
            }
            set
            {
                SetValue(ref this._CTHALTEMAILID, value, "CTHALTEMAILID");
            }
        }
        /// <summary>
        /// The backing field also defaults to "N".
        /// </summary>
        public string CCUSTODIAL
        {
            get
            {
                return _CCUSTODIAL;
            }
            set
            {
                SetValue(ref this._CCUSTODIAL, value, "CCUSTODIAL");
            }
        }
        /// <summary>
        /// The value starts at 0 for a new record.
        /// </summary>
        public int CSHAREEQUALITY
        {
            get
            {
                return _CSHAREEQUALITY;
            }
            set
            {
                SetValue(ref this._CSHAREEQUALITY, value, "CSHAREEQUALITY");
            }
        }
        /// <summary>
        /// Turning this on copies no nominee data. A screen or caller must fill the second
        /// nominee's fields itself.
        /// </summary>
        public bool ISSHSAMEASFIRSTNOMINEE
        {
            get
            {
                return _ISSHSAMEASFIRSTNOMINEE;
            }
            set
            {
                SetValue(ref _ISSHSAMEASFIRSTNOMINEE, value, "ISSHSAMEASFIRSTNOMINEE");
            }
        }
        /// <summary>
        /// Like ISSHSAMEASFIRSTNOMINEE, this flag leaves the third nominee's fields as they are.
        /// </summary>
        public bool ISTHSAMEASFIRSTNOMINEE
        {
            get
            {
                return _ISTHSAMEASFIRSTNOMINEE;
            }
            set
            {
                SetValue(ref _ISTHSAMEASFIRSTNOMINEE, value, "ISTHSAMEASFIRSTNOMINEE");
            }
        }
        /// <summary>
        /// Turning this flag off leaves the second guardian's name, address and contact values on
        /// the record.
        /// </summary>
        public bool ISSHENABLEGUARDIAN
        {
            get
            {
                return _ISSHENABLEGUARDIAN;
            }
            set
            {
                SetValue(ref _ISSHENABLEGUARDIAN, value, "ISSHENABLEGUARDIAN");
            }
        }
        public bool ISTHENABLEGUARDIAN
        {
            get
            {
                return _ISTHENABLEGUARDIAN;
            }
            set
            {
                SetValue(ref _ISTHENABLEGUARDIAN, value, "ISTHENABLEGUARDIAN");
            }
        }
        /// <summary>
        /// This flag only stores a bool. Switching it off leaves CSHNOMINEENAME and its related
        /// fields unchanged.
        /// </summary>
        public bool ISSHENABLENOMINEE
        {
            get
            {
                return _ISSHENABLENOMINEE;
            }
            set
            {
                SetValue(ref this._ISSHENABLENOMINEE, value, "ISSHENABLENOMINEE");
            }
        }
        public bool ISTHENABLENOMINEE
        {
            get
            {
                return _ISTHENABLENOMINEE;
            }
            set
            {
                SetValue(ref this._ISTHENABLENOMINEE, value, "ISTHENABLENOMINEE");
            }
        }
        /// <summary>
        /// This string is independent of ISSHENABLENOMINEE, so the two can disagree.
        /// </summary>
        public string CSHNONOMINEE
        {
            get
            {
                return _CSHNONOMINEE;
            }
            set
            {
                SetValue(ref this._CSHNONOMINEE, value, "CSHNONOMINEE");
            }
        }
        public string CTHNONOMINEE
        {
            get
            {
                return _CTHNONOMINEE;
            }
            set
            {
                SetValue(ref this._CTHNONOMINEE, value, "CTHNONOMINEE");
            }
        }
        /// <summary>
        /// The getter returns null when no share was entered. A caller reading .Value on that null
        /// gets an InvalidOperationException, so callers should test HasValue or use
        /// GetValueOrDefault, which yields 0.
        /// </summary>
        public int? NNOMINEESHARE
        {
            get
            {
                return _NNOMINEESHARE;
            }
            set
            {
                SetValue(ref this._NNOMINEESHARE, value, "NNOMINEESHARE");
            }
        }
        /// <summary>
        /// The second guardian's fields are stored one by one. Setting the name fills none of the
        /// address lines.
        /// </summary>
        public string CSHGUARDIANNAME
        {
            get
            {
                return _CSHGUARDIANNAME;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANNAME, value, "CSHGUARDIANNAME");
            }
        }
        public string CSHGUARDIANADDRESS1
        {
            get
            {
                return _CSHGUARDIANADDRESS1;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANADDRESS1, value, "CSHGUARDIANADDRESS1");
            }
        }
        public string CSHGUARDIANADDRESS2
        {
            get
            {
                return _CSHGUARDIANADDRESS2;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANADDRESS2, value, "CSHGUARDIANADDRESS2");
            }
        }
        public string CSHGUARDIANADDRESS3
        {
            get
            {
                return _CSHGUARDIANADDRESS3;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANADDRESS3, value, "CSHGUARDIANADDRESS3");
            }
        }
        public string CSHGUARDIANADDRESS4
        {
            get
            {
                return _CSHGUARDIANADDRESS4;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANADDRESS4, value, "CSHGUARDIANADDRESS4");
            }
        }
        public string CSHGUARDIANPINCODE
        {
            get
            {
                return _CSHGUARDIANPINCODE;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANPINCODE, value, "CSHGUARDIANPINCODE");
            }
        }
        public string CTHGUARDIANNAME
        {
            get
            {
                return _CTHGUARDIANNAME;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANNAME, value, "CTHGUARDIANNAME");
            }
        }
        public string CTHGUARDIANADDRESS1
        {
            get
            {
                return _CTHGUARDIANADDRESS1;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANADDRESS1, value, "CTHGUARDIANADDRESS1");
            }
        }
        public string CTHGUARDIANADDRESS2
        {
            get
            {
                return _CTHGUARDIANADDRESS2;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANADDRESS2, value, "CTHGUARDIANADDRESS2");
            }
        }
        public string CTHGUARDIANADDRESS3
        {
            get
            {
                return _CTHGUARDIANADDRESS3;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANADDRESS3, value, "CTHGUARDIANADDRESS3");
            }
        }
        public string CTHGUARDIANADDRESS4
        {
            get
            {
                return _CTHGUARDIANADDRESS4;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANADDRESS4, value, "CTHGUARDIANADDRESS4");
            }
        }
        public string CTHGUARDIANPINCODE
        {
            get
            {
                return _CTHGUARDIANPINCODE;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANPINCODE, value, "CTHGUARDIANPINCODE");
            }
        }
        /// <summary>
        /// The guardian telephone is text, so a leading zero and separators survive.
        /// </summary>
        public string CGUARDIANTELNO
        {
            get
            {
                return _CGUARDIANTELNO;
            }
            set
            {
                SetValue(ref this._CGUARDIANTELNO, value, "CGUARDIANTELNO");
            }
        }
        /// <summary>
        /// As a long?, the value 0123456789 would read back as 123456789. Null means no number was
        /// entered.
        /// </summary>
        public long? CGUARDIANMOBNO
        {
            get
            {
                return _CGUARDIANMOBNO;
            }
            set
            {
                SetValue(ref this._CGUARDIANMOBNO, value, "CGUARDIANMOBNO");
            }
        }
        /// <summary>
        /// The guardian email is stored without validation.
        /// </summary>
        public string CGUARDIANEMAIL
        {
            get
            {
                return _CGUARDIANEMAIL;
            }
            set
            {
                SetValue(ref this._CGUARDIANEMAIL, value, "CGUARDIANEMAIL");
            }
        }
        public string CSHGUARDIANTELNO
        {
            get
            {
                return _CSHGUARDIANTELNO;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANTELNO, value, "CSHGUARDIANTELNO");
            }
        }
        /// <summary>
        /// The second guardian's mobile has the same numeric storage, so formatting is lost.
        /// </summary>
        public long? CSHGUARDIANMOBNO
        {
            get
            {
                return _CSHGUARDIANMOBNO;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANMOBNO, value, "CSHGUARDIANMOBNO");
            }
        }
        public string CSHGUARDIANEMAIL
        {
            get
            {
                return _CSHGUARDIANEMAIL;
            }
            set
            {
                SetValue(ref this._CSHGUARDIANEMAIL, value, "CSHGUARDIANEMAIL");
            }
        }
        public string CTHGUARDIANTELNO
        {
            get
            {
                return _CTHGUARDIANTELNO;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANTELNO, value, "CTHGUARDIANTELNO");
            }
        }
        /// <summary>
        /// The third guardian's mobile is also numeric and nullable.
        /// </summary>
        public long? CTHGUARDIANMOBNO
        {
            get
            {
                return _CTHGUARDIANMOBNO;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANMOBNO, value, "CTHGUARDIANMOBNO");
            }
        }
        public string CTHGUARDIANEMAIL
        {
            get
            {
                return _CTHGUARDIANEMAIL;
            }
            set
            {
                SetValue(ref this._CTHGUARDIANEMAIL, value, "CTHGUARDIANEMAIL");
            }
        }
        /// <summary>
        /// The nominee's CNAADHAARCARD is a string, unlike the karta's long?, so a leading zero
        /// survives here.
        /// </summary>
        public string CNAADHAARCARD
        {
            get
            {
                return _CNAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CNAADHAARCARD, value, "CNAADHAARCARD");
            }
        }
        public string CSHNAADHAARCARD
        {
            get
            {
                return _CSHNAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CSHNAADHAARCARD, value, "CSHNAADHAARCARD");
            }
        }
        public string CTHNAADHAARCARD
        {
            get
            {
                return _CTHNAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CTHNAADHAARCARD, value, "CTHNAADHAARCARD");
            }
        }
        /// <summary>
        /// The first nominee's mobile is a long?, whereas the first holder's CCLIENTMOBILENO is a
        /// string.
        /// </summary>
        public long? CFHNMOBILENO
        {
            get
            {
                return _CFHNMOBILENO;
            }
            set
            {
                SetValue(ref this._CFHNMOBILENO, value, "CFHNMOBILENO");
            }
        }
        public long? CSHNMOBILENO
        {
            get
            {
                return _CSHNMOBILENO;
            }
            set
            {
                SetValue(ref this._CSHNMOBILENO, value, "CSHNMOBILENO");
            }
        }
        public long? CTHNMOBILENO
        {
            get
            {
                return _CTHNMOBILENO;
            }
            set
            {
                SetValue(ref this._CTHNMOBILENO, value, "CTHNMOBILENO");
            }
        }
        /// <summary>
        /// The nominee tax numbers are unvalidated strings.
        /// </summary>
        public string CFHNITPANNUMBER
        {
            get
            {
                return _CFHNITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CFHNITPANNUMBER, value, "CFHNITPANNUMBER");
            }
        }
        public string CSHNITPANNUMBER
        {
            get
            {
                return _CSHNITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CSHNITPANNUMBER, value, "CSHNITPANNUMBER");
            }
        }
        public string CTHNITPANNUMBER
        {
            get
            {
                return _CTHNITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CTHNITPANNUMBER, value, "CTHNITPANNUMBER");
            }
        }
        /// <summary>
        /// The nominee emails are unvalidated strings.
        /// </summary>
        public string CFHNEMAIL
        {
            get
            {
                return _CFHNEMAIL;
            }
            set
            {
                SetValue(ref this._CFHNEMAIL, value, "CFHNEMAIL");
            }
        }
        public string CSHNEMAIL
        {
            get
            {
                return _CSHNEMAIL;
            }
            set
            {
                SetValue(ref this._CSHNEMAIL, value, "CSHNEMAIL");
            }
        }
        public string CTHNEMAIL
        {
            get
            {
                return _CTHNEMAIL;
            }
            set
            {
                SetValue(ref this._CTHNEMAIL, value, "CTHNEMAIL");
            }
        }
        /// <summary>
        /// The nominee telephone numbers are strings, so formatting is kept.
        /// </summary>
        public string CFHNTELEPHONENO
        {
            get
            {
                return _CFHNTELEPHONENO;
            }
            set
            {
                SetValue(ref this._CFHNTELEPHONENO, value, "CFHNTELEPHONENO");
            }
        }
        public string CSHNTELEPHONENO
        {
            get
            {
                return _CSHNTELEPHONENO;
            }
            set
            {
                SetValue(ref this._CSHNTELEPHONENO, value, "CSHNTELEPHONENO");
            }
        }
        public string CTHNTELEPHONENO
        {
            get
            {
                return _CTHNTELEPHONENO;
            }
            set
            {
                SetValue(ref this._CTHNTELEPHONENO, value, "CTHNTELEPHONENO");
            }
        }
        /// <summary>
        /// The second nominee's share is nullable like the first. A record with shares of 50, 30
        /// and null is accepted as is.
        /// </summary>
        public int? NSNOMINEESHARE
        {
            get
            {
                return _NSNOMINEESHARE;
            }
            set
            {
                SetValue(ref this._NSNOMINEESHARE, value, "NSNOMINEESHARE");
            }
        }
        public int? NTNOMINEESHARE
        {
            get
            {
                return _NTNOMINEESHARE;
            }
            set
            {
                SetValue(ref this._NTNOMINEESHARE, value, "NTNOMINEESHARE");
            }
        }
        /// <summary>
        /// The second nominee's name is not cleared when CSHNONOMINEE or ISSHENABLENOMINEE changes.
        /// </summary>
        public string CSHNOMINEENAME
        {
            get
            {
                return _CSHNOMINEENAME;
            }
            set
            {
                SetValue(ref this._CSHNOMINEENAME, value, "CSHNOMINEENAME");
            }
        }
        public string CSHNOMINEEADDRESS1
        {
            get
            {
                return _CSHNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEADDRESS1, value, "CSHNOMINEEADDRESS1");
            }
        }
        public string CSHNOMINEEADDRESS2
        {
            get
            {
                return _CSHNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEADDRESS2, value, "CSHNOMINEEADDRESS2");
            }
        }
        public string CSHNOMINEEADDRESS3
        {
            get
            {
                return _CSHNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEADDRESS3, value, "CSHNOMINEEADDRESS3");
            }
        }
        public string CSHNOMINEEADDRESS4
        {
            get
            {
                return _CSHNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEADDRESS4, value, "CSHNOMINEEADDRESS4");
            }
        }
        public string CSHNOMINEEPINCODE
        {
            get
            {
                return _CSHNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEPINCODE, value, "CSHNOMINEEPINCODE");
            }
        }
        /// <summary>
        /// The minor flag is text. It does not set or clear DSNOMINEEMINORDOB.
        /// </summary>
        public string CSHNOMINEEMINOR
        {
            get
            {
                return _CSHNOMINEEMINOR;
            }
            set
            {
                SetValue(ref this._CSHNOMINEEMINOR, value, "CSHNOMINEEMINOR");
            }
        }
        /// <summary>
        /// The third nominee's name is likewise independent of CTHNONOMINEE.
        /// </summary>
        public string CTHNOMINEENAME
        {
            get
            {
                return _CTHNOMINEENAME;
            }
            set
            {
                SetValue(ref this._CTHNOMINEENAME, value, "CTHNOMINEENAME");
            }
        }
        public string CTHNOMINEEADDRESS1
        {
            get
            {
                return _CTHNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEADDRESS1, value, "CTHNOMINEEADDRESS1");
            }
        }
        public string CTHNOMINEEADDRESS2
        {
            get
            {
                return _CTHNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEADDRESS2, value, "CTHNOMINEEADDRESS2");
            }
        }
        public string CTHNOMINEEADDRESS3
        {
            get
            {
                return _CTHNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEADDRESS3, value, "CTHNOMINEEADDRESS3");
            }
        }
        public string CTHNOMINEEADDRESS4
        {
            get
            {
                return _CTHNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEADDRESS4, value, "CTHNOMINEEADDRESS4");
            }
        }
        public string CTHNOMINEEPINCODE
        {
            get
            {
                return _CTHNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEPINCODE, value, "CTHNOMINEEPINCODE");
            }
        }
        /// <summary>
        /// The third nominee's minor flag does not affect DTNOMINEEMINORDOB.
        /// </summary>
        public string CTHNOMINEEMINOR
        {
            get
            {
                return _CTHNOMINEEMINOR;
            }
            set
            {
                SetValue(ref this._CTHNOMINEEMINOR, value, "CTHNOMINEEMINOR");
            }
        }
        /// <summary>
        /// The date is nullable and is not checked against CSHNOMINEEMINOR.
        /// </summary>
        public DateTime? DSNOMINEEMINORDOB
        {
            get
            {
                return _DSNOMINEEMINORDOB;
            }
            set
            {
                SetValue(ref this._DSNOMINEEMINORDOB, value, "DSNOMINEEMINORDOB");
            }
        }
        public DateTime? DTNOMINEEMINORDOB
        {
            get
            {
                return _DTNOMINEEMINORDOB;
            }
            set
            {
                SetValue(ref this._DTNOMINEEMINORDOB, value, "DTNOMINEEMINORDOB");
            }
        }
        /// <summary>
        /// This file-name string is stored as given.
        /// </summary>
        public string CSMSFILENAME
        {
            get
            {
                return _CSMSFILENAME;
            }
            set
            {
                SetValue(ref this._CSMSFILENAME, value, "CSMSFILENAME");
            }
        }
        public string CFEESFILENAME
        {
            get
            {
                return _CFEESFILENAME;
            }
            set
            {
                SetValue(ref this._CFEESFILENAME, value, "CFEESFILENAME");
            }
        }
        public string CPOAFILENAME
        {
            get
            {
                return _CPOAFILENAME;
            }
            set
            {
                SetValue(ref this._CPOAFILENAME, value, "CPOAFILENAME");
            }
        }
        /// <summary>
        /// This property writes its field without the this. qualifier, which makes no difference to
        /// the result.
        /// </summary>
        public string CREMISSIERFILENAME
        {
            get
            {
                return _CREMISSIERFILENAME;
            }
            set
            {
                SetValue(ref _CREMISSIERFILENAME, value, "CREMISSIERFILENAME");
            }
        }
        /// <summary>
        /// This property holds the operation requested for the record as free text. It raises a
        /// notification like the data fields do, so a bound screen can react to it.
        /// </summary>
        public string action
        {
            get
            {
                return _action;
            }
            set
            {
                SetValue(ref _action, value, "action");
            }
        }

        /// <summary>
        /// The reference number is free text.
        /// </summary>
        public string CDPINTERNALREFERENCENO
        {
            get
            {
                return _CDPINTERNALREFERENCENO;
            }
            set
            {
                SetValue(ref this._CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO");
            }
        }
        public string CLDCLIENTCODE
        {
            get
            {
                return _CLDCLIENTCODE;
            }
            set
            {
                SetValue(ref this._CLDCLIENTCODE, value, "CLDCLIENTCODE");
            }
        }
        public string CCLIENTSTATUS
        {
            get
            {
                return _CCLIENTSTATUS;
            }
            set
            {
                SetValue(ref this._CCLIENTSTATUS, value, "CCLIENTSTATUS");
            }
        }
        /// <summary>
        /// CCLIENTBOID is a string, so any leading zeros are preserved.
        /// </summary>
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        /// <summary>
        /// Setting this property can raise two notifications: one for the code itself and one for
        /// IsEnableRBI.
        /// </summary>
        public int NCUSTOMERSTATUSCODE
        {
            get
            {
                return _NCUSTOMERSTATUSCODE;
            }
            set
            {
                SetValue(ref this._NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE");
                // Codes 2, 3 and 5 turn the central-bank approval fields on, and every other code
                // turns them off. A maintainer adding a status that needs those fields must add it
                // to this case list.
                switch (value)
                {
                    // The order of these labels has no effect. Any of the three codes falls
                    // through to the same assignment.
                    case 3:
                    case 2:
                    case 5:
                        // The assignment comes after SetValue, so listeners see the status change
                        // first and then the IsEnableRBI change. A handler on the status change
                        // that reads IsEnableRBI still sees the value left over from the previous
                        // code.
                        IsEnableRBI = true;
                        break;
                    // A code of zero, which is the unset default for an int, lands here. It
                    // switches the approval fields off.
                    default:
                        IsEnableRBI = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Only the main status code drives IsEnableRBI. Setting the sub-status leaves that flag
        /// unchanged.
        /// </summary>
        public int NCUSTOMERSUBSTATUSCODE
        {
            get
            {
                return _NCUSTOMERSUBSTATUSCODE;
            }
            set
            {
                SetValue(ref this._NCUSTOMERSUBSTATUSCODE, value, "NCUSTOMERSUBSTATUSCODE");
            }
        }
        public int NCUSTOMERCATEGORYCODE
        {
            get
            {
                return _NCUSTOMERCATEGORYCODE;
            }
            set
            {
                SetValue(ref this._NCUSTOMERCATEGORYCODE, value, "NCUSTOMERCATEGORYCODE");
            }
        }
        /// <summary>
        /// Assigning NCUSTOMERSTATUSCODE, for example to 5, leaves this description as it was. The
        /// caller sets it separately.
        /// </summary>
        public string CCUSTOMERSTATUS
        {
            get
            {
                return _CCUSTOMERSTATUS;
            }
            set
            {
                SetValue(ref this._CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS");
            }
        }
        /// <summary>
        /// Bindings must use this exact property name, since the setter passes this same string to
        /// SetValue.
        /// </summary>
        public string CUSTOMERSUBSTATUS
        {
            get
            {
                return _CUSTOMERSUBSTATUS;
            }
            set
            {
                SetValue(ref this._CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS");
            }
        }
        public string CCUSTOMERCATEGORY
        {
            get
            {
                return _CCUSTOMERCATEGORY;
            }
            set
            {
                SetValue(ref this._CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY");
            }
        }
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref this._CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        /// <summary>
        /// The holder's name has no length or character rule here.
        /// </summary>
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        public string CCLIENTSHORTNAME
        {
            get
            {
                return _CCLIENTSHORTNAME;
            }
            set
            {
                SetValue(ref this._CCLIENTSHORTNAME, value, "CCLIENTSHORTNAME");
            }
        }
        public string CFATHERHUSBANDNAME
        {
            get
            {
                return _CFATHERHUSBANDNAME;
            }
            set
            {
                SetValue(ref this._CFATHERHUSBANDNAME, value, "CFATHERHUSBANDNAME");
            }
        }
        /// <summary>
        /// Address lines are independent strings with no combined validation.
        /// </summary>
        public string CCLIENTADDRESS1
        {
            get
            {
                return _CCLIENTADDRESS1;
            }
            set
            {
                SetValue(ref this._CCLIENTADDRESS1, value, "CCLIENTADDRESS1");
            }
        }
        public string CCLIENTADDRESS2
        {
            get
            {
                return _CCLIENTADDRESS2;
            }
            set
            {
                SetValue(ref this._CCLIENTADDRESS2, value, "CCLIENTADDRESS2");
            }
        }
        public string CCLIENTADDRESS3
        {
            get
            {
                return _CCLIENTADDRESS3;
            }
            set
            {
                SetValue(ref this._CCLIENTADDRESS3, value, "CCLIENTADDRESS3");
            }
        }
        public string CCLIENTADDRESS4
        {
            get
            {
                return _CCLIENTADDRESS4;
            }
            set
            {
                SetValue(ref this._CCLIENTADDRESS4, value, "CCLIENTADDRESS4");
            }
        }
        /// <summary>
        /// The pin code is text, so its length and leading zeros are up to the caller.
        /// </summary>
        public string CCLIENTPINCODE
        {
            get
            {
                return _CCLIENTPINCODE;
            }
            set
            {
                SetValue(ref this._CCLIENTPINCODE, value, "CCLIENTPINCODE");
            }
        }
        public string CCLIENTTELEPHONENO
        {
            get
            {
                return _CCLIENTTELEPHONENO;
            }
            set
            {
                SetValue(ref this._CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO");
            }
        }
        public string CCLIENTFAXNO
        {
            get
            {
                return _CCLIENTFAXNO;
            }
            set
            {
                SetValue(ref this._CCLIENTFAXNO, value, "CCLIENTFAXNO");
            }
        }
        /// <summary>
        /// The holder's mobile is a string, unlike the nominee and guardian mobiles, which are
        /// long?.
        /// </summary>
        public string CCLIENTMOBILENO
        {
            get
            {
                return _CCLIENTMOBILENO;
            }
            set
            {
                SetValue(ref this._CCLIENTMOBILENO, value, "CCLIENTMOBILENO");
            }
        }
        /// <summary>
        /// This flag starts as null because its field has no initializer.
        /// </summary>
        public string CSMSFLAG
        {
            get
            {
                return _CSMSFLAG;
            }
            set
            {
                SetValue(ref this._CSMSFLAG, value, "CSMSFLAG");
            }
        }
        /// <summary>
        /// Like CSMSFLAG, this flag starts as null.
        /// </summary>
        public string CPOAFLAG
        {
            get
            {
                return _CPOAFLAG;
            }
            set
            {
                SetValue(ref this._CPOAFLAG, value, "CPOAFLAG");
            }
        }
        public string CEMAILADDRESS
        {
            get
            {
                return _CEMAILADDRESS;
            }
            set
            {
                SetValue(ref this._CEMAILADDRESS, value, "CEMAILADDRESS");
            }
        }
        public string CITPANNUMBER
        {
            get
            {
                return _CITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CITPANNUMBER, value, "CITPANNUMBER");
            }
        }
        public string CTAXDEDUCTIONSTATUS
        {
            get
            {
                return _CTAXDEDUCTIONSTATUS;
            }
            set
            {
                SetValue(ref this._CTAXDEDUCTIONSTATUS, value, "CTAXDEDUCTIONSTATUS");
            }
        }
        public string CSEBIROCREGISTRATIONNO
        {
            get
            {
                return _CSEBIROCREGISTRATIONNO;
            }
            set
            {
                SetValue(ref this._CSEBIROCREGISTRATIONNO, value, "CSEBIROCREGISTRATIONNO");
            }
        }
        /// <summary>
        /// This setter does not check IsEnableRBI, so code can set a reference number while the
        /// flag is false.
        /// </summary>
        public string CRBIREFERENCENO
        {
            get
            {
                return _CRBIREFERENCENO;
            }
            set
            {
                SetValue(ref this._CRBIREFERENCENO, value, "CRBIREFERENCENO");
            }
        }
        /// <summary>
        /// The approval date can likewise be set while IsEnableRBI is false.
        /// </summary>
        public DateTime? DRBIAPPROVALDATE
        {
            get
            {
                return _DRBIAPPROVALDATE;
            }
            set
            {
                SetValue(ref this._DRBIAPPROVALDATE, value, "DRBIAPPROVALDATE");
            }
        }
        /// <summary>
        /// The field starts as true, and only the NCUSTOMERSTATUSCODE setter changes it. A record
        /// whose status code is never assigned keeps the approval fields on, even though code 0
        /// would switch them off. Assigning the status code once, even with the value it already
        /// holds, brings the flag in line with the code.
        /// </summary>
        private bool _IsEnableRBI = true;
        /// <summary>
        /// Screens bind to this property to enable or disable the approval reference number and
        /// approval date. Clearing it leaves CRBIREFERENCENO and DRBIAPPROVALDATE as they were, so
        /// values entered earlier stay on the record.
        /// </summary>
        public bool IsEnableRBI
        {
            get
            {
                return _IsEnableRBI;
            }
            set
            {
                SetValue(ref this._IsEnableRBI, value, "IsEnableRBI");
            }
        }
        public string CSTANDINGINSTRUCTION
        {
            get
            {
                return _CSTANDINGINSTRUCTION;
            }
            set
            {
                SetValue(ref this._CSTANDINGINSTRUCTION, value, "CSTANDINGINSTRUCTION");
            }
        }
        /// <summary>
        /// The minor flag is text and is not derived from CLIENTDOB.
        /// </summary>
        public string CMINOR
        {
            get
            {
                return _CMINOR;
            }
            set
            {
                SetValue(ref this._CMINOR, value, "CMINOR");
            }
        }
        /// <summary>
        /// A null birth date means none was entered.
        /// </summary>
        public DateTime? CLIENTDOB
        {
            get
            {
                return _CLIENTDOB;
            }
            set
            {
                SetValue(ref this._CLIENTDOB, value, "CLIENTDOB");
            }
        }
        public int NCUSTOMEROCCUPATION
        {
            get
            {
                return _NCUSTOMEROCCUPATION;
            }
            set
            {
                SetValue(ref this._NCUSTOMEROCCUPATION, value, "NCUSTOMEROCCUPATION");
            }
        }
        public string CCUSTOMEROCCUPATIONTYPE
        {
            get
            {
                return _CCUSTOMEROCCUPATIONTYPE;
            }
            set
            {
                SetValue(ref this._CCUSTOMEROCCUPATIONTYPE, value, "CCUSTOMEROCCUPATIONTYPE");
            }
        }
        public string CFAMILYCODE
        {
            get
            {
                return _CFAMILYCODE;
            }
            set
            {
                SetValue(ref this._CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        public string CFAMILYNAME
        {
            get
            {
                return _CFAMILYNAME;
            }
            set
            {
                SetValue(ref this._CFAMILYNAME, value, "CFAMILYNAME");
            }
        }
        public string CBENSTATUSCHANGEREASON
        {
            get
            {
                return _CBENSTATUSCHANGEREASON;
            }
            set
            {
                SetValue(ref this._CBENSTATUSCHANGEREASON, value, "CBENSTATUSCHANGEREASON");
            }
        }
        public string CCORRESPONDINGBPID
        {
            get
            {
                return _CCORRESPONDINGBPID;
            }
            set
            {
                SetValue(ref this._CCORRESPONDINGBPID, value, "CCORRESPONDINGBPID");
            }
        }
        public string CMAPIN
        {
            get
            {
                return _CMAPIN;
            }
            set
            {
                SetValue(ref this._CMAPIN, value, "CMAPIN");
            }
        }
        /// <summary>
        /// When no date has been set, this property returns DateTime.MinValue.
        /// </summary>
        public DateTime DACCOUNTOPENINGDATE
        {
            get
            {
                return _DACCOUNTOPENINGDATE;
            }
            set
            {
                SetValue(ref this._DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE");
            }
        }
        /// <summary>
        /// Null here means no closure date was recorded.
        /// </summary>
        public DateTime? DACCOUNTCLOSUREDATE
        {
            get
            {
                return _DACCOUNTCLOSUREDATE;
            }
            set
            {
                SetValue(ref this._DACCOUNTCLOSUREDATE, value, "DACCOUNTCLOSUREDATE");
            }
        }
        /// <summary>
        /// The account number is a string, so leading zeros are kept.
        /// </summary>
        public string CBANKACCOUNTNUMBER
        {
            get
            {
                return _CBANKACCOUNTNUMBER;
            }
            set
            {
                SetValue(ref this._CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER");
            }
        }
        /// <summary>
        /// The bank account type starts at 0, and its description is set separately in
        /// CBANKACCOUNTTYPEDESC.
        /// </summary>
        public int NBANKACCOUNTTYPE
        {
            get
            {
                return _NBANKACCOUNTTYPE;
            }
            set
            {
                SetValue(ref this._NBANKACCOUNTTYPE, value, "NBANKACCOUNTTYPE");
            }
        }
        public string CBANKACCOUNTTYPEDESC
        {
            get
            {
                return _CBANKACCOUNTTYPEDESC;
            }
            set
            {
                SetValue(ref this._CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC");
            }
        }
        public string CBANKNAME
        {
            get
            {
                return _CBANKNAME;
            }
            set
            {
                SetValue(ref this._CBANKNAME, value, "CBANKNAME");
            }
        }
        public string CBANKADDRESS1
        {
            get
            {
                return _CBANKADDRESS1;
            }
            set
            {
                SetValue(ref this._CBANKADDRESS1, value, "CBANKADDRESS1");
            }
        }
        public string CBANKADDRESS2
        {
            get
            {
                return _CBANKADDRESS2;
            }
            set
            {
                SetValue(ref this._CBANKADDRESS2, value, "CBANKADDRESS2");
            }
        }
        public string CBANKADDRESS3
        {
            get
            {
                return _CBANKADDRESS3;
            }
            set
            {
                SetValue(ref this._CBANKADDRESS3, value, "CBANKADDRESS3");
            }
        }
        public string CBANKADDRESS4
        {
            get
            {
                return _CBANKADDRESS4;
            }
            set
            {
                SetValue(ref this._CBANKADDRESS4, value, "CBANKADDRESS4");
            }
        }
        public string CBANKPINCODE
        {
            get
            {
                return _CBANKPINCODE;
            }
            set
            {
                SetValue(ref this._CBANKPINCODE, value, "CBANKPINCODE");
            }
        }
        /// <summary>
        /// CBANKMICRCODE is a string with no length check.
        /// </summary>
        public string CBANKMICRCODE
        {
            get
            {
                return _CBANKMICRCODE;
            }
            set
            {
                SetValue(ref this._CBANKMICRCODE, value, "CBANKMICRCODE");
            }
        }
        /// <summary>
        /// Clearing the second holder's name leaves the other second-holder fields on the record.
        /// </summary>
        public string CSECONDHOLDERNAME
        {
            get
            {
                return _CSECONDHOLDERNAME;
            }
            set
            {
                SetValue(ref this._CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME");
            }
        }
        public string CSHFATHERHUSBANDNAME
        {
            get
            {
                return _CSHFATHERHUSBANDNAME;
            }
            set
            {
                SetValue(ref this._CSHFATHERHUSBANDNAME, value, "CSHFATHERHUSBANDNAME");
            }
        }
        public string CSHITPANNUMBER
        {
            get
            {
                return _CSHITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CSHITPANNUMBER, value, "CSHITPANNUMBER");
            }
        }
        public string CSHMAPIN
        {
            get
            {
                return _CSHMAPIN;
            }
            set
            {
                SetValue(ref this._CSHMAPIN, value, "CSHMAPIN");
            }
        }
        /// <summary>
        /// The second holder's mobile is text, like the first holder's.
        /// </summary>
        public string CSHMOBILENO
        {
            get
            {
                return _CSHMOBILENO;
            }
            set
            {
                SetValue(ref this._CSHMOBILENO, value, "CSHMOBILENO");
            }
        }
        public string CSHSMSFLAG
        {
            get
            {
                return _CSHSMSFLAG;
            }
            set
            {
                SetValue(ref this._CSHSMSFLAG, value, "CSHSMSFLAG");
            }
        }
        public string CSHEMAIL
        {
            get
            {
                return _CSHEMAIL;
            }
            set
            {
                SetValue(ref this._CSHEMAIL, value, "CSHEMAIL");
            }
        }
        /// <summary>
        /// Clearing the third holder's name leaves the other third-holder fields unchanged.
        /// </summary>
        public string CTHIRDHOLDERNAME
        {
            get
            {
                return _CTHIRDHOLDERNAME;
            }
            set
            {
                SetValue(ref this._CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME");
            }
        }
        public string CTHFATHERHUSBANDNAME
        {
            get
            {
                return _CTHFATHERHUSBANDNAME;
            }
            set
            {
                SetValue(ref this._CTHFATHERHUSBANDNAME, value, "CTHFATHERHUSBANDNAME");
            }
        }
        public string CTHITPANNUMBER
        {
            get
            {
                return _CTHITPANNUMBER;
            }
            set
            {
                SetValue(ref this._CTHITPANNUMBER, value, "CTHITPANNUMBER");
            }
        }
        public string CTHMAPIN
        {
            get
            {
                return _CTHMAPIN;
            }
            set
            {
                SetValue(ref this._CTHMAPIN, value, "CTHMAPIN");
            }
        }
        public string CTHMOBILENO
        {
            get
            {
                return _CTHMOBILENO;
            }
            set
            {
                SetValue(ref this._CTHMOBILENO, value, "CTHMOBILENO");
            }
        }
        public string CTHSMSFLAG
        {
            get
            {
                return _CTHSMSFLAG;
            }
            set
            {
                SetValue(ref this._CTHSMSFLAG, value, "CTHSMSFLAG");
            }
        }
        public string CTHEMAIL
        {
            get
            {
                return _CTHEMAIL;
            }
            set
            {
                SetValue(ref this._CTHEMAIL, value, "CTHEMAIL");
            }
        }
        /// <summary>
        /// The first nominee's name is not tied to CNONOMINEE or IsEnableNominee.
        /// </summary>
        public string CNOMINEENAME
        {
            get
            {
                return _CNOMINEENAME;
            }
            set
            {
                SetValue(ref this._CNOMINEENAME, value, "CNOMINEENAME");
            }
        }
        public string CNOMINEEADDRESS1
        {
            get
            {
                return _CNOMINEEADDRESS1;
            }
            set
            {
                SetValue(ref this._CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1");
            }
        }
        public string CNOMINEEADDRESS2
        {
            get
            {
                return _CNOMINEEADDRESS2;
            }
            set
            {
                SetValue(ref this._CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2");
            }
        }
        public string CNOMINEEADDRESS3
        {
            get
            {
                return _CNOMINEEADDRESS3;
            }
            set
            {
                SetValue(ref this._CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3");
            }
        }
        public string CNOMINEEADDRESS4
        {
            get
            {
                return _CNOMINEEADDRESS4;
            }
            set
            {
                SetValue(ref this._CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4");
            }
        }
        public string CNOMINEEPINCODE
        {
            get
            {
                return _CNOMINEEPINCODE;
            }
            set
            {
                SetValue(ref this._CNOMINEEPINCODE, value, "CNOMINEEPINCODE");
            }
        }
        public string CNOMINEEMINOR
        {
            get
            {
                return _CNOMINEEMINOR;
            }
            set
            {
                SetValue(ref this._CNOMINEEMINOR, value, "CNOMINEEMINOR");
            }
        }
        /// <summary>
        /// The first guardian's name is independent of IsEnableGuardian.
        /// </summary>
        public string CGUARDIANNAME
        {
            get
            {
                return _CGUARDIANNAME;
            }
            set
            {
                SetValue(ref this._CGUARDIANNAME, value, "CGUARDIANNAME");
            }
        }
        public string CGUARDIANADDRESS1
        {
            get
            {
                return _CGUARDIANADDRESS1;
            }
            set
            {
                SetValue(ref this._CGUARDIANADDRESS1, value, "CGUARDIANADDRESS1");
            }
        }
        public string CGUARDIANADDRESS2
        {
            get
            {
                return _CGUARDIANADDRESS2;
            }
            set
            {
                SetValue(ref this._CGUARDIANADDRESS2, value, "CGUARDIANADDRESS2");
            }
        }
        public string CGUARDIANADDRESS3
        {
            get
            {
                return _CGUARDIANADDRESS3;
            }
            set
            {
                SetValue(ref this._CGUARDIANADDRESS3, value, "CGUARDIANADDRESS3");
            }
        }
        public string CGUARDIANADDRESS4
        {
            get
            {
                return _CGUARDIANADDRESS4;
            }
            set
            {
                SetValue(ref this._CGUARDIANADDRESS4, value, "CGUARDIANADDRESS4");
            }
        }
        public string CGUARDIANPINCODE
        {
            get
            {
                return _CGUARDIANPINCODE;
            }
            set
            {
                SetValue(ref this._CGUARDIANPINCODE, value, "CGUARDIANPINCODE");
            }
        }
        /// <summary>
        /// The correspondence address is not filled from the holder address by any setter here.
        /// </summary>
        public string CFORCORRADDRESS1
        {
            get
            {
                return _CFORCORRADDRESS1;
            }
            set
            {
                SetValue(ref this._CFORCORRADDRESS1, value, "CFORCORRADDRESS1");
            }
        }
        public string CFORCORRADDRESS2
        {
            get
            {
                return _CFORCORRADDRESS2;
            }
            set
            {
                SetValue(ref this._CFORCORRADDRESS2, value, "CFORCORRADDRESS2");
            }
        }
        public string CFORCORRADDRESS3
        {
            get
            {
                return _CFORCORRADDRESS3;
            }
            set
            {
                SetValue(ref this._CFORCORRADDRESS3, value, "CFORCORRADDRESS3");
            }
        }
        public string CFORCORRADDRESS4
        {
            get
            {
                return _CFORCORRADDRESS4;
            }
            set
            {
                SetValue(ref this._CFORCORRADDRESS4, value, "CFORCORRADDRESS4");
            }
        }
        public string CFORCORRPINCODE
        {
            get
            {
                return _CFORCORRPINCODE;
            }
            set
            {
                SetValue(ref this._CFORCORRPINCODE, value, "CFORCORRPINCODE");
            }
        }
        public string CFORCORRPHONENO
        {
            get
            {
                return _CFORCORRPHONENO;
            }
            set
            {
                SetValue(ref this._CFORCORRPHONENO, value, "CFORCORRPHONENO");
            }
        }
        public string CFORCORRFAXNO
        {
            get
            {
                return _CFORCORRFAXNO;
            }
            set
            {
                SetValue(ref this._CFORCORRFAXNO, value, "CFORCORRFAXNO");
            }
        }
        /// <summary>
        /// This flag is separate from IsEnableForeign and IsSameAddressInForeign. None of the three
        /// updates the others.
        /// </summary>
        public string CFORCORRFLAG
        {
            get
            {
                return _CFORCORRFLAG;
            }
            set
            {
                SetValue(ref this._CFORCORRFLAG, value, "CFORCORRFLAG");
            }
        }
        public string CDPSTATUSDESCRIPTION
        {
            get
            {
                return _CDPSTATUSDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }
        /// <summary>
        /// The signatory value starts at 0. The second and third holders have their own fields.
        /// </summary>
        public int NAUTHORISEDSIGN
        {
            get
            {
                return _NAUTHORISEDSIGN;
            }
            set
            {
                SetValue(ref this._NAUTHORISEDSIGN, value, "NAUTHORISEDSIGN");
            }
        }
        public int NSHAUTHORISEDSIGN
        {
            get
            {
                return _NSHAUTHORISEDSIGN;
            }
            set
            {
                SetValue(ref this._NSHAUTHORISEDSIGN, value, "NSHAUTHORISEDSIGN");
            }
        }
        public int NTHAUTHORISEDSIGN
        {
            get
            {
                return _NTHAUTHORISEDSIGN;
            }
            set
            {
                SetValue(ref this._NTHAUTHORISEDSIGN, value, "NTHAUTHORISEDSIGN");
            }
        }
        public DateTime? DGUARDIANDOB
        {
            get
            {
                return _DGUARDIANDOB;
            }
            set
            {
                SetValue(ref this._DGUARDIANDOB, value, "DGUARDIANDOB");
            }
        }
        public DateTime? DNOMINEEMINORDOB
        {
            get
            {
                return _DNOMINEEMINORDOB;
            }
            set
            {
                SetValue(ref this._DNOMINEEMINORDOB, value, "DNOMINEEMINORDOB");
            }
        }
        /// <summary>
        /// CMAKER is stored as given.
        /// </summary>
        public string CMAKER
        {
            get
            {
                return _CMAKER;
            }
            set
            {
                SetValue(ref this._CMAKER, value, "CMAKER");
            }
        }
        public string CSTATUSFLAG
        {
            get
            {
                return _CSTATUSFLAG;
            }
            set
            {
                SetValue(ref this._CSTATUSFLAG, value, "CSTATUSFLAG");
            }
        }
        public string CSPEEDEPASSUSER
        {
            get
            {
                return _CSPEEDEPASSUSER;
            }
            set
            {
                SetValue(ref this._CSPEEDEPASSUSER, value, "CSPEEDEPASSUSER");
            }
        }
        public string CSPEEDESCUSER
        {
            get
            {
                return _CSPEEDESCUSER;
            }
            set
            {
                SetValue(ref this._CSPEEDESCUSER, value, "CSPEEDESCUSER");
            }
        }
        public DateTime? DSPEEDEACTDATE
        {
            get
            {
                return _DSPEEDEACTDATE;
            }
            set
            {
                SetValue(ref this._DSPEEDEACTDATE, value, "DSPEEDEACTDATE");
            }
        }
        /// <summary>
        /// The frequency is an int starting at 0.
        /// </summary>
        public int NBILLFREQUENCY
        {
            get
            {
                return _NBILLFREQUENCY;
            }
            set
            {
                SetValue(ref this._NBILLFREQUENCY, value, "NBILLFREQUENCY");
            }
        }
        /// <summary>
        /// The omit flags start as null, not "N".
        /// </summary>
        public string COMITBILL
        {
            get
            {
                return _COMITBILL;
            }
            set
            {
                SetValue(ref this._COMITBILL, value, "COMITBILL");
            }
        }
        public string COMITTRANSACTIONSTATEMENT
        {
            get
            {
                return _COMITTRANSACTIONSTATEMENT;
            }
            set
            {
                SetValue(ref this._COMITTRANSACTIONSTATEMENT, value, "COMITTRANSACTIONSTATEMENT");
            }
        }
        public string COMITBOHOLDINGSTATEMENT
        {
            get
            {
                return _COMITBOHOLDINGSTATEMENT;
            }
            set
            {
                SetValue(ref this._COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT");
            }
        }
        public string CBILLINGDESCRIPTION
        {
            get
            {
                return _CBILLINGDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION");
            }
        }

        /// <summary>
        /// New records default to "Y" here, unlike most of the other flag fields, which start at
        /// "N".
        /// </summary>
        private string _CFINANCETRANSFER = "Y";
        /// <summary>
        /// Setting this to "N" changes only this field.
        /// </summary>
        public string CFINANCETRANSFER
        {
            get
            {
                return _CFINANCETRANSFER;
            }
            set
            {
                SetValue(ref this._CFINANCETRANSFER, value, "CFINANCETRANSFER");
            }
        }
        /// <summary>
        /// The rate is a whole number. A fractional rate must be converted before it is assigned.
        /// </summary>
        public int NRATEOFINTEREST
        {
            get
            {
                return _NRATEOFINTEREST;
            }
            set
            {
                SetValue(ref this._NRATEOFINTEREST, value, "NRATEOFINTEREST");
            }
        }
        public int NNOOFGRACEPERIOD
        {
            get
            {
                return _NNOOFGRACEPERIOD;
            }
            set
            {
                SetValue(ref this._NNOOFGRACEPERIOD, value, "NNOOFGRACEPERIOD");
            }
        }
        public int NADVANCEAMOUNT
        {
            get
            {
                return _NADVANCEAMOUNT;
            }
            set
            {
                SetValue(ref this._NADVANCEAMOUNT, value, "NADVANCEAMOUNT");
            }
        }
        /// <summary>
        /// The account freeze flag is separate from CBACKOFFICEFREEZE. Setting one leaves the other
        /// unchanged.
        /// </summary>
        public string CFREEZEACCOUNT
        {
            get
            {
                return _CFREEZEACCOUNT;
            }
            set
            {
                SetValue(ref this._CFREEZEACCOUNT, value, "CFREEZEACCOUNT");
            }
        }
        public string CFREEZEREASON
        {
            get
            {
                return _CFREEZEREASON;
            }
            set
            {
                SetValue(ref this._CFREEZEREASON, value, "CFREEZEREASON");
            }
        }
        /// <summary>
        /// The entry method code starts at 0.
        /// </summary>
        public int NENTRYMETHOD
        {
            get
            {
                return _NENTRYMETHOD;
            }
            set
            {
                SetValue(ref this._NENTRYMETHOD, value, "NENTRYMETHOD");
            }
        }
        /// <summary>
        /// This string does not switch IsEnableNominee on or off.
        /// </summary>
        public string CNONOMINEE
        {
            get
            {
                return _CNONOMINEE;
            }
            set
            {
                SetValue(ref this._CNONOMINEE, value, "CNONOMINEE");
            }
        }
        /// <summary>
        /// The group code and CGROUPNAME are set independently.
        /// </summary>
        public string CGROUPCODE
        {
            get
            {
                return _CGROUPCODE;
            }
            set
            {
                SetValue(ref this._CGROUPCODE, value, "CGROUPCODE");
            }
        }
        /// <summary>
        /// CIFSCCODE is stored as text without checks.
        /// </summary>
        public string CIFSCCODE
        {
            get
            {
                return _CIFSCCODE;
            }
            set
            {
                SetValue(ref this._CIFSCCODE, value, "CIFSCCODE");
            }
        }
        /// <summary>
        /// This row number is notified like any other field, so bound lists that change it will
        /// refresh.
        /// </summary>
        public int NROWNO
        {
            get
            {
                return _NROWNO;
            }
            set
            {
                SetValue(ref this._NROWNO, value, "NROWNO");
            }
        }
        /// <summary>
        /// These flags drive the "same address" and enable toggles on screens. They are bound only
        /// through the properties below and have no setters that copy the address fields
        /// themselves.
        /// </summary>
        private bool _IsSameAddressInNominee;
        private bool _IsSameAddressInNominee2;
        private bool _IsSameAddressInNominee3;
        private bool _IsSameAddressInGuardian;
        private bool _IsSameAddressInForeign;
        private bool _IsEnableGuardian;
        private bool _IsEnableNominee;
        private bool _IsEnableNominee2;
        private bool _IsEnableNominee3;
        private bool _IsEnableForeign;
        public string CBACKOFFICEFREEZEREASON
        {
            get
            {
                return _CBACKOFFICEFREEZEREASON;
            }
            set
            {
                SetValue(ref this._CBACKOFFICEFREEZEREASON, value, "CBACKOFFICEFREEZEREASON");
            }
        }
        /// <summary>
        /// This is an auto-property and does not go through SetValue, so changing the image raises
        /// no notification. A bound screen does not refresh on its own when the array is replaced
        /// or changed in place.
        /// </summary>
        public byte[] PSCANNEDIMAGE { get; set; }
        /// <summary>
        /// The string flags in this class start at "N", so a new record reads as "no" for each of
        /// them rather than null.
        /// </summary>
        private string _CCOMMODITYFLAG = "N";
        /// <summary>
        /// Assigning null replaces the "N" default with null.
        /// </summary>
        public string CCOMMODITYFLAG
        {
            get
            {
                return _CCOMMODITYFLAG;
            }
            set
            {
                SetValue(ref this._CCOMMODITYFLAG, value, "CCOMMODITYFLAG");
            }
        }
        public string CGROUPNAME
        {
            get
            {
                return _CGROUPNAME;
            }
            set
            {
                SetValue(ref this._CGROUPNAME, value, "CGROUPNAME");
            }
        }
        /// <summary>
        /// The field starts as "N" for a new record.
        /// </summary>
        private string _CRGESS = "N";
        public string CRGESS
        {
            get
            {
                return _CRGESS;
            }
            set
            {
                SetValue(ref this._CRGESS, value, "CRGESS");
            }
        }
        /// <summary>
        /// CBSDA also starts as "N".
        /// </summary>
        private string _CBSDA = "N";
        public string CBSDA
        {
            get
            {
                return _CBSDA;
            }
            set
            {
                SetValue(ref this._CBSDA, value, "CBSDA");
            }
        }
        /// <summary>
        /// The holder's CAADHAARCARD is text, so a leading zero survives.
        /// </summary>
        public string CAADHAARCARD
        {
            get
            {
                return _CAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CAADHAARCARD, value, "CAADHAARCARD");
            }
        }
        public string CSHAADHAARCARD
        {
            get
            {
                return _CSHAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CSHAADHAARCARD, value, "CSHAADHAARCARD");
            }
        }
        public string CTHAADHAARCARD
        {
            get
            {
                return _CTHAADHAARCARD;
            }
            set
            {
                SetValue(ref this._CTHAADHAARCARD, value, "CTHAADHAARCARD");
            }
        }
        public string CHUFNAME
        {
            get
            {
                return _CHUFNAME;
            }
            set
            {
                SetValue(ref this._CHUFNAME, value, "CHUFNAME");
            }
        }
        /// <summary>
        /// The numbered variants IsSameAddressInNominee2 and IsSameAddressInNominee3 below hold the
        /// same flag for the second and third nominees.
        /// </summary>
        public bool IsSameAddressInNominee
        {
            get
            {
                return _IsSameAddressInNominee;
            }
            set
            {
                SetValue(ref this._IsSameAddressInNominee, value, "IsSameAddressInNominee");
            }
        }
        public bool IsSameAddressInNominee2
        {
            get
            {
                return _IsSameAddressInNominee2;
            }
            set
            {
                SetValue(ref this._IsSameAddressInNominee2, value, "IsSameAddressInNominee2");
            }
        }
        public bool IsSameAddressInNominee3
        {
            get
            {
                return _IsSameAddressInNominee3;
            }
            set
            {
                SetValue(ref this._IsSameAddressInNominee3, value, "IsSameAddressInNominee3");
            }
        }
        /// <summary>
        /// The guardian same-address flag is independent of the nominee same-address flags.
        /// </summary>
        public bool IsSameAddressInGuardian
        {
            get
            {
                return _IsSameAddressInGuardian;
            }
            set
            {
                SetValue(ref this._IsSameAddressInGuardian, value, "IsSameAddressInGuardian");
            }
        }
        /// <summary>
        /// This flag does not change CFORCORRFLAG.
        /// </summary>
        public bool IsSameAddressInForeign
        {
            get
            {
                return _IsSameAddressInForeign;
            }
            set
            {
                SetValue(ref this._IsSameAddressInForeign, value, "IsSameAddressInForeign");
            }
        }
        public string CESTATEMENT
        {
            get
            {
                return _CESTATEMENT;
            }
            set
            {
                SetValue(ref this._CESTATEMENT, value, "CESTATEMENT");
            }
        }
        /// <summary>
        /// The field is declared after its property. Its initializer still runs before any
        /// constructor code, so the default of "N" is in place on first read.
        /// </summary>
        private string _CESTATEMENT = "N";
        /// <summary>
        /// Assigning null replaces the "N" default with null.
        /// </summary>
        public string CRECEIVEANNUALREPORTS
        {
            get
            {
                return _CRECEIVEANNUALREPORTS;
            }
            set
            {
                SetValue(ref this._CRECEIVEANNUALREPORTS, value, "CRECEIVEANNUALREPORTS");
            }
        }
        private string _CRECEIVEANNUALREPORTS = "N";
        public string CEMAILIDFAMILYFLAG
        {
            get
            {
                return _CEMAILIDFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CEMAILIDFAMILYFLAG, value, "CEMAILIDFAMILYFLAG");
            }
        }
        private string _CEMAILIDFAMILYFLAG = "N";
        public string CMOBILENUMBERFAMILYFLAG
        {
            get
            {
                return _CMOBILENUMBERFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CMOBILENUMBERFAMILYFLAG, value, "CMOBILENUMBERFAMILYFLAG");
            }
        }
        private string _CMOBILENUMBERFAMILYFLAG = "N";
        public string CPROOFOFADDRESSSUBMITTED
        {
            get
            {
                return _CPROOFOFADDRESSSUBMITTED;
            }
            set
            {
                SetValue(ref this._CPROOFOFADDRESSSUBMITTED, value, "CPROOFOFADDRESSSUBMITTED");
            }
        }
        private string _CPROOFOFADDRESSSUBMITTED = "N";
        public string CPOSITIVECONFIRMATION
        {
            get
            {
                return _CPOSITIVECONFIRMATION;
            }
            set
            {
                SetValue(ref this._CPOSITIVECONFIRMATION, value, "CPOSITIVECONFIRMATION");
            }
        }
        private string _CPOSITIVECONFIRMATION = "N";
        public string CSARAL
        {
            get
            {
                return _CSARAL;
            }
            set
            {
                SetValue(ref this._CSARAL, value, "CSARAL");
            }
        }
        private string _CSARAL = "N";
        /// <summary>
        /// This flag is separate from ISSHENABLEGUARDIAN and ISTHENABLEGUARDIAN.
        /// </summary>
        public bool IsEnableGuardian
        {
            get
            {
                return _IsEnableGuardian;
            }
            set
            {
                SetValue(ref this._IsEnableGuardian, value, "IsEnableGuardian");
            }
        }
        /// <summary>
        /// The first nominee's enable flag starts as false, and setting it copies or clears no
        /// data.
        /// </summary>
        public bool IsEnableNominee
        {
            get
            {
                return _IsEnableNominee;
            }
            set
            {
                SetValue(ref this._IsEnableNominee, value, "IsEnableNominee");
            }
        }
        public bool IsEnableNominee2
        {
            get
            {
                return _IsEnableNominee2;
            }
            set
            {
                SetValue(ref this._IsEnableNominee2, value, "IsEnableNominee2");
            }
        }
        public bool IsEnableNominee3
        {
            get
            {
                return _IsEnableNominee3;
            }
            set
            {
                SetValue(ref this._IsEnableNominee3, value, "IsEnableNominee3");
            }
        }
        /// <summary>
        /// Turning this on fills none of the correspondence fields.
        /// </summary>
        public bool IsEnableForeign
        {
            get
            {
                return _IsEnableForeign;
            }
            set
            {
                SetValue(ref this._IsEnableForeign, value, "IsEnableForeign");
            }
        }
        /// <summary>
        /// The second holder's birth date is nullable.
        /// </summary>
        public DateTime? DSHDOB
        {
            get
            {
                return _DSHDOB;
            }
            set
            {
                SetValue(ref this._DSHDOB, value, "DSHDOB");
            }
        }
        /// <summary>
        /// The second and third holders keep their own report and family flags, each starting as
        /// "N".
        /// </summary>
        public string CSHRECEIVEANNUALREPORTS
        {
            get
            {
                return _CSHRECEIVEANNUALREPORTS;
            }
            set
            {
                SetValue(ref this._CSHRECEIVEANNUALREPORTS, value, "CSHRECEIVEANNUALREPORTS");
            }
        }
        private string _CSHRECEIVEANNUALREPORTS = "N";
        public string CSHEMAILIDFAMILYFLAG
        {
            get
            {
                return _CSHEMAILIDFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CSHEMAILIDFAMILYFLAG, value, "CSHEMAILIDFAMILYFLAG");
            }
        }
        private string _CSHEMAILIDFAMILYFLAG = "N";
        public string CSHMOBILENUMBERFAMILYFLAG
        {
            get
            {
                return _CSHMOBILENUMBERFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CSHMOBILENUMBERFAMILYFLAG, value, "CSHMOBILENUMBERFAMILYFLAG");
            }
        }
        private string _CSHMOBILENUMBERFAMILYFLAG = "N";
        public DateTime? DTHDOB
        {
            get
            {
                return _DTHDOB;
            }
            set
            {
                SetValue(ref this._DTHDOB, value, "DTHDOB");
            }
        }
        public string CTHRECEIVEANNUALREPORTS
        {
            get
            {
                return _CTHRECEIVEANNUALREPORTS;
            }
            set
            {
                SetValue(ref this._CTHRECEIVEANNUALREPORTS, value, "CTHRECEIVEANNUALREPORTS");
            }
        }
        private string _CTHRECEIVEANNUALREPORTS = "N";
        public string CTHEMAILIDFAMILYFLAG
        {
            get
            {
                return _CTHEMAILIDFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CTHEMAILIDFAMILYFLAG, value, "CTHEMAILIDFAMILYFLAG");
            }
        }
        private string _CTHEMAILIDFAMILYFLAG = "N";
        public string CTHMOBILENUMBERFAMILYFLAG
        {
            get
            {
                return _CTHMOBILENUMBERFAMILYFLAG;
            }
            set
            {
                SetValue(ref this._CTHMOBILENUMBERFAMILYFLAG, value, "CTHMOBILENUMBERFAMILYFLAG");
            }
        }
        private string _CTHMOBILENUMBERFAMILYFLAG = "N";
        /// <summary>
        /// CECSFLAG starts as "N".
        /// </summary>
        public string CECSFLAG
        {
            get
            {
                return _CECSFLAG;
            }
            set
            {
                SetValue(ref this._CECSFLAG, value, "CECSFLAG");
            }
        }
        private string _CECSFLAG = "N";
        /// <summary>
        /// This freeze flag is independent of CBACKOFFICEFREEZEREASON. Setting it does not require
        /// a reason.
        /// </summary>
        public string CBACKOFFICEFREEZE
        {
            get
            {
                return _CBACKOFFICEFREEZE;
            }
            set
            {
                SetValue(ref this._CBACKOFFICEFREEZE, value, "CBACKOFFICEFREEZE");
            }
        }
        private string _CBACKOFFICEFREEZE = "N";
        /// <summary>
        /// Each holder has its own registration flag, and all three start as "N".
        /// </summary>
        public string CKRAREGISTERDFLAG
        {
            get
            {
                return _CKRAREGISTERDFLAG;
            }
            set
            {
                SetValue(ref this._CKRAREGISTERDFLAG, value, "CKRAREGISTERDFLAG");
            }
        }
        private string _CKRAREGISTERDFLAG = "N";
        public string CDISISSUEFLAG
        {
            get
            {
                return _CDISISSUEFLAG;
            }
            set
            {
                SetValue(ref this._CDISISSUEFLAG, value, "CDISISSUEFLAG");
            }
        }
        private string _CDISISSUEFLAG = "N";
        /// <summary>
        /// The flag is not derived from CCLIENTGSTNO or from either state field.
        /// </summary>
        public string CIGNOREGSTCHARGES
        {
            get
            {
                return _CIGNOREGSTCHARGES;
            }
            set
            {
                SetValue(ref this._CIGNOREGSTCHARGES, value, "CIGNOREGSTCHARGES");
            }
        }
        private string _CIGNOREGSTCHARGES = "N";
        public string CFAXINDEMINITYFLAG
        {
            get
            {
                return _CFAXINDEMINITYFLAG;
            }
            set
            {
                SetValue(ref this._CFAXINDEMINITYFLAG, value, "CFAXINDEMINITYFLAG");
            }
        }
        private string _CFAXINDEMINITYFLAG = "N";
        public string CSHKRAREGISTERDFLAG
        {
            get
            {
                return _CSHKRAREGISTERDFLAG;
            }
            set
            {
                SetValue(ref this._CSHKRAREGISTERDFLAG, value, "CSHKRAREGISTERDFLAG");
            }
        }
        private string _CSHKRAREGISTERDFLAG = "N";
        public string CTHKRAREGISTERDFLAG
        {
            get
            {
                return _CTHKRAREGISTERDFLAG;
            }
            set
            {
                SetValue(ref this._CTHKRAREGISTERDFLAG, value, "CTHKRAREGISTERDFLAG");
            }
        }
        private string _CTHKRAREGISTERDFLAG = "N";
        /// <summary>
        /// This flag and CDISISSUEFLAG are stored separately, and both start as "N".
        /// </summary>
        public string Crestrictdisissue
        {
            get
            {
                return _Crestrictdisissue;
            }
            set
            {
                SetValue(ref this._Crestrictdisissue, value, "Crestrictdisissue");
            }
        }
        private string _Crestrictdisissue = "N";
        /// <summary>
        /// The client state is free text.
        /// </summary>
        public string CCLIENTSTATE
        {
            get
            {
                return _CCLIENTSTATE;
            }
            set
            {
                SetValue(ref this._CCLIENTSTATE, value, "CCLIENTSTATE");
            }
        }
        public string CCLIENTGSTNO
        {
            get
            {
                return _CCLIENTGSTNO;
            }
            set
            {
                SetValue(ref this._CCLIENTGSTNO, value, "CCLIENTGSTNO");
            }
        }
        public string CCLIENTSERVICESTATE
        {
            get
            {
                return _CCLIENTSERVICESTATE;
            }
            set
            {
                SetValue(ref this._CCLIENTSERVICESTATE, value, "CCLIENTSERVICESTATE");
            }
        }
        public string CFORCORRSTATE
        {
            get
            {
                return _CFORCORRSTATE;
            }
            set
            {
                SetValue(ref this._CFORCORRSTATE, value, "CFORCORRSTATE");
            }
        }
        /// <summary>
        /// CUPIID has no format check.
        /// </summary>
        public string CUPIID
        {
            get
            {
                return _CUPIID;
            }
            set
            {
                SetValue(ref this._CUPIID, value, "CUPIID");
            }
        }
        /// <summary>
        /// The authentication flag is not checked against CAADHAARCARD.
        /// </summary>
        public string CAADHAARAUTHENTICATEDWITHUIDAI
        {
            get
            {
                return _CAADHAARAUTHENTICATEDWITHUIDAI;
            }
            set
            {
                SetValue(ref this._CAADHAARAUTHENTICATEDWITHUIDAI, value, "CAADHAARAUTHENTICATEDWITHUIDAI");
            }
        }
        public string CREASONFORNONUPDATIONOFAADHAAR
        {
            get
            {
                return _CREASONFORNONUPDATIONOFAADHAAR;
            }
            set
            {
                SetValue(ref this._CREASONFORNONUPDATIONOFAADHAAR, value, "CREASONFORNONUPDATIONOFAADHAAR");
            }
        }
        public string CSHAADHAARAUTHWITHUIDAI
        {
            get
            {
                return _CSHAADHAARAUTHWITHUIDAI;
            }
            set
            {
                SetValue(ref this._CSHAADHAARAUTHWITHUIDAI, value, "CSHAADHAARAUTHWITHUIDAI");
            }
        }
        public string CSHREASONFORNONUPOFAADHAAR
        {
            get
            {
                return _CSHREASONFORNONUPOFAADHAAR;
            }
            set
            {
                SetValue(ref this._CSHREASONFORNONUPOFAADHAAR, value, "CSHREASONFORNONUPOFAADHAAR");
            }
        }
        public string CTHAADHAARAUTHWITHUIDAI
        {
            get
            {
                return _CTHAADHAARAUTHWITHUIDAI;
            }
            set
            {
                SetValue(ref this._CTHAADHAARAUTHWITHUIDAI, value, "CTHAADHAARAUTHWITHUIDAI");
            }
        }
        public string CTHREASONFORNONUPOFAADHAAR
        {
            get
            {
                return _CTHREASONFORNONUPOFAADHAAR;
            }
            set
            {
                SetValue(ref this._CTHREASONFORNONUPOFAADHAAR, value, "CTHREASONFORNONUPOFAADHAAR");
            }
        }
        /// <summary>
        /// The group-entity fields from here on are all nullable, so a record that is not such an
        /// entity can leave them as null.
        /// </summary>
        public long? NNUMBEROFCOPARCENERSORMEMBERS
        {
            get
            {
                return _NNUMBEROFCOPARCENERSORMEMBERS;
            }
            set
            {
                SetValue(ref this._NNUMBEROFCOPARCENERSORMEMBERS, value, "NNUMBEROFCOPARCENERSORMEMBERS");
            }
        }
        /// <summary>
        /// Null means no formation date was recorded.
        /// </summary>
        public DateTime? DDATEOFFORMATION
        {
            get
            {
                return _DDATEOFFORMATION;
            }
            set
            {
                SetValue(ref this._DDATEOFFORMATION, value, "DDATEOFFORMATION");
            }
        }
        /// <summary>
        /// Null means the value is unknown, which is distinct from 0.
        /// </summary>
        public int? NANCESTRALFLAG
        {
            get
            {
                return _NANCESTRALFLAG;
            }
            set
            {
                SetValue(ref this._NANCESTRALFLAG, value, "NANCESTRALFLAG");
            }
        }
        public string CNAMEOFKARTA
        {
            get
            {
                return _CNAMEOFKARTA;
            }
            set
            {
                SetValue(ref this._CNAMEOFKARTA, value, "CNAMEOFKARTA");
            }
        }
        public string CFATHERSNAMEOFKARTA
        {
            get
            {
                return _CFATHERSNAMEOFKARTA;
            }
            set
            {
                SetValue(ref this._CFATHERSNAMEOFKARTA, value, "CFATHERSNAMEOFKARTA");
            }
        }
        /// <summary>
        /// The gender code is nullable, so null differs from 0.
        /// </summary>
        public int? NGENDEROFKARTA
        {
            get
            {
                return _NGENDEROFKARTA;
            }
            set
            {
                SetValue(ref this._NGENDEROFKARTA, value, "NGENDEROFKARTA");
            }
        }
        /// <summary>
        /// DataFormatString applies only where a consumer honours DataAnnotations.
        /// ApplyFormatInEditMode is left at its default of false, so edit views ignore it. The "/"
        /// in the format is the culture's date separator, so the output varies by culture.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:yyyy/MM/dd}")]
        public DateTime? DDOBOFKARTA
        {
            get
            {
                return _DDOBOFKARTA;
            }
            set
            {
                SetValue(ref this._DDOBOFKARTA, value, "DDOBOFKARTA");
            }
        }
        /// <summary>
        /// The karta's tax number is free text.
        /// </summary>
        public string CPANOFKARTA
        {
            get
            {
                return _CPANOFKARTA;
            }
            set
            {
                SetValue(ref this._CPANOFKARTA, value, "CPANOFKARTA");
            }
        }
        /// <summary>
        /// The identity number is held as long?, so leading zeros and separators are lost. The
        /// holders' numbers are held as strings.
        /// </summary>
        public long? NAADHAAROFKARTA
        {
            get
            {
                return _NAADHAAROFKARTA;
            }
            set
            {
                SetValue(ref this._NAADHAAROFKARTA, value, "NAADHAAROFKARTA");
            }
        }
        /// <summary>
        /// The coparcener file name is stored as given.
        /// </summary>
        public string CCOPARCENERFILENAME
        {
            get
            {
                return _CCOPARCENERFILENAME;
            }
            set
            {
                SetValue(ref this._CCOPARCENERFILENAME, value, "CCOPARCENERFILENAME");
            }
        }
        /// <summary>
        /// The remarks have no length limit here.
        /// </summary>
        public string CGENERALREMARKS
        {
            get
            {
                return _CGENERALREMARKS;
            }
            set
            {
                SetValue(ref this._CGENERALREMARKS, value, "CGENERALREMARKS");
            }
        }
        /// <summary>
        /// The three reference numbers are nullable longs, and null means none recorded. They keep
        /// no leading zeros.
        /// </summary>
        public long? NCKYCREFNO
        {
            get
            {
                return _NCKYCREFNO;
            }
            set
            {
                SetValue(ref this._NCKYCREFNO, value, "NCKYCREFNO");
            }
        }
        /// <summary>
        /// The second holder's reference number loses any leading zero.
        /// </summary>
        public long? NSHCKYCREFNO
        {
            get
            {
                return _NSHCKYCREFNO;
            }
            set
            {
                SetValue(ref this._NSHCKYCREFNO, value, "NSHCKYCREFNO");
            }
        }
        public long? NTHCKYCREFNO
        {
            get
            {
                return _NTHCKYCREFNO;
            }
            set
            {
                SetValue(ref this._NTHCKYCREFNO, value, "NTHCKYCREFNO");
            }
        }
        /// <summary>
        /// These backing fields sit at the end, away from their properties near the top of the
        /// class. Each defaults to "N".
        /// </summary>
        private string _CCUSTODIAL = "N";
        private string _CAUTOPLEDGEINDICATOR = "N";
        /// <summary>
        /// The field sits beside its property and defaults to "N" like the other flags.
        /// </summary>
        private string _CGSECIDT = "N";
        public string CGSECIDT
        {
            get
            {
                return _CGSECIDT;
            }
            set
            {
                SetValue(ref this._CGSECIDT, value, "CGSECIDT");
            }
        }
        /// <summary>
        /// The virtual-id strings are independent, and none is derived from a CAADHAARCARD value.
        /// </summary>
        public string CKARTAVIRTUALID
        {
            get
            {
                return _CKARTAVIRTUALID;
            }
            set
            {
                SetValue(ref this._CKARTAVIRTUALID, value, "CKARTAVIRTUALID");
            }
        }
        public string CFIRSTHOLDERVIRTUALID
        {
            get
            {
                return _CFIRSTHOLDERVIRTUALID;
            }
            set
            {
                SetValue(ref this._CFIRSTHOLDERVIRTUALID, value, "CFIRSTHOLDERVIRTUALID");
            }
        }
        public string CSECONDHOLDERVIRTUALID
        {
            get
            {
                return _CSECONDHOLDERVIRTUALID;
            }
            set
            {
                SetValue(ref this._CSECONDHOLDERVIRTUALID, value, "CSECONDHOLDERVIRTUALID");
            }
        }
        public string CTHIRDHOLDERVIRTUALID
        {
            get
            {
                return _CTHIRDHOLDERVIRTUALID;
            }
            set
            {
                SetValue(ref this._CTHIRDHOLDERVIRTUALID, value, "CTHIRDHOLDERVIRTUALID");
            }
        }
        public string CFIRSTNOMINEEVIRTUALID
        {
            get
            {
                return _CFIRSTNOMINEEVIRTUALID;
            }
            set
            {
                SetValue(ref this._CFIRSTNOMINEEVIRTUALID, value, "CFIRSTNOMINEEVIRTUALID");
            }
        }
        public string CSECONDNOMINEEVIRTUALID
        {
            get
            {
                return _CSECONDNOMINEEVIRTUALID;
            }
            set
            {
                SetValue(ref this._CSECONDNOMINEEVIRTUALID, value, "CSECONDNOMINEEVIRTUALID");
            }
        }
        /// <summary>
        /// The last virtual id follows the same pattern and starts as null.
        /// </summary>
        public string CTHIRDNOMINEEVIRTUALID
        {
            get
            {
                return _CTHIRDNOMINEEVIRTUALID;
            }
            set
            {
                SetValue(ref this._CTHIRDNOMINEEVIRTUALID, value, "CTHIRDNOMINEEVIRTUALID");
            }
        }
    }
}
