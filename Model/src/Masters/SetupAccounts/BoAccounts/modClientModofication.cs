/*
 * Holds one client modification record as plain settable values: details of the first, second and
 * third holders, their nominees and guardians, bank and address data, Aadhaar and virtual IDs,
 * Karta and coparcener data, and workflow values such as status, action, operator and rejection
 * reason. Every property's getter returns its own private field, and its setter writes only
 * through the inherited SetValue, passing that field by reference along with the property's name
 * as a string. No property reads or changes another property's field, so values can be assigned in
 * any order. The class itself adds no checks or conversions beyond the DataAnnotations display
 * labels and one date format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Model.Settings;
using System.ServiceModel;


namespace Model.Masters.SetupAccounts.BoAccounts
{
    /// <summary>
    /// Passes its own type as the generic argument of modBase, so the inherited SetValue used by
    /// every setter here is specialised for this model. The class declares no constructor, so a new
    /// instance starts with every field at its language default until a caller or the base class
    /// assigns it.
    /// </summary>
    public  class modClientModofication: Model.Settings.modBase<modClientModofication>
    {
        /// <summary>
        /// Backing fields, one per public property. Their types set what an untouched record
        /// reports: strings and lists start as null, bools as false, Int32 and Int64 as 0, every
        /// Nullable as null, and the one non-nullable DateTime as DateTime.MinValue.
        /// </summary>
        private string _CFILENAME;
        private string _ACTION;
        private string _REJECTREASON;
        private string _STATUS;
        /// <summary>
        /// Plain Int64 rather than nullable. An unassigned transaction number therefore reads as 0,
        /// and this class cannot tell that apart from a number that was really set to 0.
        /// </summary>
        private System.Int64 _NTRANSACTIONNO;
        private string _CCLIENTBOID;
        private string _CSTANDINGINSTRUCTION;
        private string _CCLIENTSHORTNAME;
        /// <summary>
        /// Int32 occupation code that starts at 0. It is stored separately from the string field
        /// _COCCUPATIONCODENEW, and writing one never updates the other, so a caller that needs
        /// both must set both.
        /// </summary>
        private Int32 _COCCUPATIONCODE;
        private string _CCLIENTNAME;
        private string _CCLIENTFATHERHUSBANDNAME;
        private string _CCLIENTPAN;
        /// <summary>
        /// Nullable date of birth for the client. Null means no date was given, unlike the
        /// non-nullable entry date further down, which can never be null.
        /// </summary>
        private Nullable<DateTime> _DCLIENTDOB;
        private string _CCLIENTADDINDICATOR;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        /// <summary>
        /// Client phone, fax and pin code values are strings. Leading zeros, spaces and punctuation
        /// are therefore kept exactly as assigned, and an empty string stays distinct from null.
        /// </summary>
        private string _CCLIENTPHONENO;
        private string _CCLIENTFAXNO;
        private string _CCLIENTFORCORADDRESS1;
        private string _CCLIENTFORCORADDRESS2;
        private string _CCLIENTFORCORADDRESS3;
        private string _CCLIENTFORCORADDRESS4;
        private string _CCLIENTFORCORPINCODE;
        private string _CCLIENTFORCORPHONENO;
        private string _CCLIENTFORCORFAXNO;
        private string _CCLIENTEMAILID;
        /// <summary>
        /// The client's mobile number is a string here, whereas the nominee and guardian mobile
        /// numbers further down are nullable longs. Copying a value between these two groups needs
        /// an explicit conversion in either direction.
        /// </summary>
        private string _CCLIENTMOBILENO;
        private string _CCLIENTSMS;
        private string _CCLIENTAUTHFLAG;
        private string _CCLIENTPANFLAG;
        private string _CCLIENTNONOMINATIONFLAG;
        private string _CCLIENTCOMMODITYFLAG;
        private string _CCLIENTCLOSUREREASON;
        private string _CSECONDHOLDERNAME;
        private string _CSECONDHOLDERFATHERHUSBANDNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CTHIRDHOLDERFATHERHUSBANDNAME;
        private string _CSECONDHOLDERPAN;
        private string _CTHIRDHOLDERPAN;
        private string _CSECONDHOLDEREMAILID;
        private string _CSECONDHOLDERMOBILENO;
        private string _CSECONDHOLDERSMS;
        private string _CSECONDHOLDERAUTHFLAG;
        private string _CSECONDHOLDERPANFLAG;
        private string _CTHIRDHOLDEREMAILID;
        private string _CTHIRDHOLDERMOBILENO;
        private string _CTHIRDHOLDERSMS;
        private string _CTHIRDHOLDERAUTHFLAG;
        private string _CTHIRDHOLDERPANFLAG;
        private string _CBANKACCOUNTNO;
        /// <summary>
        /// Bank account type as an Int32 that defaults to 0, paired with the string
        /// _CBANKACCOUNTTYPENEW. As with the occupation code, the two fields are independent and
        /// nothing here keeps them consistent.
        /// </summary>
        private Int32 _CBANKACCOUNTTYPE;
        private string _CBANKACCOUNTTYPENEW;
        private string _CBANKNAME;
        private string _CIFSC;
        private string _CRBIREFNO;
        /// <summary>
        /// The RBI approval date is kept as a string, not a DateTime. This class does no date
        /// parsing, so any text, including an empty string, is stored unchanged.
        /// </summary>
        private string _CRBIAPPDATE;
        private string _CSEBIREGNO;
        private string _CTAXDEDCSTATUS;
        private string _CMICRCODE;
        private string _CBANKADDRESS1;
        private string _CBANKADDRESS2;
        private string _CBANKADDRESS3;
        private string _CBANKADDRESS4;
        private string _CBANKPINCODE;
        private string _CNOMINEEGUARDIANINDICATOR;
        private string _CNOMINEEGUARDIANNAME;
        private string _CMINORNOMINEEINDICATOR;
        private string _CMINORNOMINEEGUARDIANNAME;
        /// <summary>
        /// The first nominee's minor date of birth is a string, while the second and third nominee
        /// minor dates, _DSNOMINEEMINORDOB and _DTNOMINEEMINORDOB, are nullable DateTime. Code that
        /// moves a date between these fields has to convert it.
        /// </summary>
        private string _CMINORNOMINEEDOB;
        private string _CNOMINEEADDRESS1;
        private string _CNOMINEEADDRESS2;
        private string _CNOMINEEADDRESS3;
        private string _CNOMINEEADDRESS4;
        private string _CNOMINEEPINCODE;
        private string _CMINORNOMINEEGUARDIANADD1;
        private string _CMINORNOMINEEGUARDIANADD2;
        private string _CMINORNOMINEEGUARDIANADD3;
        private string _CMINORNOMINEEGUARDIANADD4;
        private string _CMINORNOMINEEGUARDIANPINCODE;
        /// <summary>
        /// Branch code and reference number are free strings. There is no format check or lookup
        /// here, so any value a caller assigns is stored as it is.
        /// </summary>
        private string _CBRCODE;
        private string _CREFERENCENO;
        private string _COPERATOR;
        private string _Clientclose;
        private string _ClientAltEmailID;
        private string _CRGESS;
        private string _CBSDA;
        private string _CESTATEMENT;
        private string _CRECEIVEANNUALREPORTS;
        private string _CEMAILIDFAMILYFLAG;
        private string _CMOBILENUMBERFAMILYFLAG;
        private string _CPROOFOFADDRESSSUBMITTED;
        private string _CPOSITIVECONFIRMATION;
        private string _CSARAL;
        /// <summary>
        /// Dates of birth for the second and third holders are nullable DateTime, so null marks an
        /// absent date. The per-holder annual-report, email-family and mobile-family flags that
        /// follow are strings, not bools.
        /// </summary>
        private Nullable<DateTime> _DSHDOB;
        private string _CSHRECEIVEANNUALREPORTS;
        private string _CSHEMAILIDFAMILYFLAG;
        private string _CSHMOBILENUMBERFAMILYFLAG;
        private Nullable<DateTime> _DTHDOB;
        private string _CTHRECEIVEANNUALREPORTS;
        private string _CTHEMAILIDFAMILYFLAG;
        private string _CTHMOBILENUMBERFAMILYFLAG;
        private string _CLMODIFICATIONCLOSUREREASON;
       /// <summary>
       /// Auto pledge indicator, kept as a string like the other indicator fields. It has no fixed
       /// set of values in this class.
       /// </summary>
       private string _CAUTOPLEDGEINDICATOR;
        private string _CSHNOMINEENAME;
        private string _CSHNOMINEEADDRESS1;
        private string _CSHNOMINEEADDRESS2;
        private string _CSHNOMINEEADDRESS3;
        private string _CSHNOMINEEADDRESS4;
        private string _CSHNOMINEEPINCODE;
        private string _CSHNOMINEEMINOR;
        private string _CTHNOMINEENAME;
        private string _CTHNOMINEEADDRESS1;
        private string _CTHNOMINEEADDRESS2;
        private string _CTHNOMINEEADDRESS3;
        private string _CTHNOMINEEADDRESS4;
        private string _CTHNOMINEEPINCODE;
        private string _CTHNOMINEEMINOR;
        private Nullable<DateTime> _DSNOMINEEMINORDOB;
        private Nullable<DateTime> _DTNOMINEEMINORDOB;
        /// <summary>
        /// Three nullable share values, one per nominee. Null means no share was given. Nothing
        /// here checks their range or their sum, so values such as 60, 30 and 20 are stored exactly
        /// as supplied, even though they total 110.
        /// </summary>
        private Nullable<int> _NNOMINEESHARE;
        private Nullable<int> _NSNOMINEESHARE;
        private Nullable<int> _NTNOMINEESHARE;
        private string _CNAADHAARCARD;
        private string _CSHNAADHAARCARD;
        private string _CTHNAADHAARCARD;
        /// <summary>
        /// Nominee mobile numbers are nullable longs. A long cannot keep leading zeros, so a number
        /// typed with a leading 0 comes back without it. Length is not a limit in practice, because
        /// long holds values up to 9,223,372,036,854,775,807, which covers any 18-digit number.
        /// </summary>
        private Nullable<long> _CFHNMOBILENO;
        private Nullable<long> _CSHNMOBILENO;
        private Nullable<long> _CTHNMOBILENO;
        private string _CFHNITPANNUMBER;
        private string _CSHNITPANNUMBER;
        private string _CTHNITPANNUMBER;
        private string _CFHNEMAIL;
        private string _CSHNEMAIL;
        private string _CTHNEMAIL;
        /// <summary>
        /// Nominee telephone numbers stay strings, unlike the nominee mobile numbers just above.
        /// Landline formatting such as separators or a leading zero is therefore preserved here.
        /// </summary>
        private string _CFHNTELEPHONENO;
        private string _CSHNTELEPHONENO;
        private string _CTHNTELEPHONENO;
        private string _CSHGUARDIANNAME;
        private string _CSHGUARDIANADDRESS1;
        private string _CSHGUARDIANADDRESS2;
        private string _CSHGUARDIANADDRESS3;
        private string _CSHGUARDIANADDRESS4;
        private string _CSHGUARDIANPINCODE;
        private string _CTHGUARDIANNAME;
        private string _CTHGUARDIANADDRESS1;
        private string _CTHGUARDIANADDRESS2;
        private string _CTHGUARDIANADDRESS3;
        private string _CTHGUARDIANADDRESS4;
        private string _CTHGUARDIANPINCODE;
        private string _CGUARDIANTELNO;
        /// <summary>
        /// Guardian mobile numbers are nullable longs, while the guardian telephone and email
        /// values beside them are strings. Leading-zero loss applies to the mobile values only.
        /// </summary>
        private Nullable<long> _CGUARDIANMOBNO;
        private string _CGUARDIANEMAIL;
        private string _CSHGUARDIANTELNO;
        private Nullable<long> _CSHGUARDIANMOBNO;
        private string _CSHGUARDIANEMAIL;
        private string _CTHGUARDIANTELNO;
        private Nullable<long> _CTHGUARDIANMOBNO;
        private string _CTHGUARDIANEMAIL;
       
        /// <summary>
        /// Per-holder no-nominee values are held as text. They are not linked in code to the bool
        /// nominee switches declared right after them.
        /// </summary>
        private string _CSHNONOMINEE;
        private string _CTHNONOMINEE;
        /// <summary>
        /// Guardian and nominee switches for the second and third holders are bools, so they read
        /// false until something sets them to true.
        /// </summary>
        private bool _ISSHENABLEGUARDIAN;
        private bool _ISTHENABLEGUARDIAN;
        private bool _ISSHENABLENOMINEE;
        private bool _ISTHENABLENOMINEE;
        /// <summary>
        /// Despite the IS prefix, these two are strings. They can hold null or any text, unlike the
        /// bool IS fields just above, which are always either true or false.
        /// </summary>
        private string _ISSHSAMEASFIRSTNOMINEE;
        private string _ISTHSAMEASFIRSTNOMINEE;
        private string _CCUSTODIAL;
        private string _CSHAREEQUALITY;
        private string _CSHALTEMAILID;
        private string _CTHALTEMAILID;
        /// <summary>
        /// Second and third nominee switches. Turning one off does not clear any nominee values,
        /// because each setter touches only its own field.
        /// </summary>
        private bool _ISEANABLESECONDNOMINEE;
        private bool _ISENABLETHIRDNOMINEE;
        private string _CAADHAARCARD;
        private string _CSHAADHAARCARD;
        private string _CTHAADHAARCARD;
        /// <summary>
        /// Name change reasons for the three holders are nullable ints, so null (no reason chosen)
        /// stays distinct from 0.
        /// </summary>
        private Nullable<int> _CNAMECHANGERREASONFIRSTHOLDER;
        private Nullable<int> _CNAMECHANGERREASONSECONDHOLDER;
        private Nullable<int> _CNAMECHANGERREASONTHIRDHOLDER;
        /// <summary>
        /// The entry date is a non-nullable DateTime, so an unassigned record reports
        /// DateTime.MinValue rather than null. The time of entry is kept separately as the string
        /// _CENTRYTIME.
        /// </summary>
        private DateTime _DENTRYDATE;
        private string _CENTRYTIME;
        private string _COCCUPATIONCODENEW;
        /// <summary>
        /// Document received date is nullable, so it stays null until something assigns it. That
        /// differs from the entry date just above.
        /// </summary>
        private Nullable<DateTime> _DDOCUMENTRECEIVEDDATE;
        /// <summary>
        /// UPI ID and the per-holder Aadhaar authentication and non-update reason values are all
        /// strings, with one field per holder.
        /// </summary>
        private string _CUPIID;
        private string _CAADHAARAUTHENTICATEDWITHUIDAI;
        private string _CREASONFORNONUPDATIONOFAADHAAR;
        private string _CSHAADHAARAUTHWITHUIDAI;
        private string _CSHREASONFORNONUPOFAADHAAR;
        private string _CTHAADHAARAUTHWITHUIDAI;
        private string _CTHREASONFORNONUPOFAADHAAR;
        /// <summary>
        /// Coparcener count, formation date, ancestral flag and Karta gender are all nullable. Each
        /// stays null when not supplied, rather than defaulting to 0 or a minimum date.
        /// </summary>
        private Nullable<long> _NNUMBEROFCOPARCENERSORMEMBERS;
        private Nullable<DateTime> _DDATEOFFORMATION;
        private Nullable<int> _NANCESTRALFLAG;
        private string _CNAMEOFKARTA;
        private string _CFATHERSNAMEOFKARTA;
        private Nullable<int> _NGENDEROFKARTA;
        private Nullable<DateTime> _DDOBOFKARTA;
        private string _CPANOFKARTA;
        /// <summary>
        /// Karta Aadhaar is a nullable long, unlike the string Aadhaar fields kept for holders and
        /// nominees. A 12-digit number fits easily within long's range, but a leading zero would
        /// not survive.
        /// </summary>
        private Nullable<long> _NAADHAAROFKARTA;
        private string _CCOPARCENERFILENAME;
        /// <summary>
        /// Backing list for the POA details. It is null until a list is assigned, so code reading
        /// clientPOA must handle null as well as an empty list.
        /// </summary>
        private List<modPOADetails> listPOA;
        /// <summary>
        /// The getter hands back the list object itself, not a copy. Adding or removing items
        /// through it changes this record's list without passing through SetValue; only assigning a
        /// whole new list goes through the setter.
        /// </summary>
        public List<modPOADetails> clientPOA
        {
            get
            {
                return listPOA;
            }
            set
            {
                // The string passed is the property's own name. Every setter in this class follows
                // that pattern, so renaming a property means updating its literal to keep the two
                // matching.
                SetValue<List<modPOADetails>>(ref this.listPOA, value, "clientPOA");
            }
        }

        /// <summary>
        /// Backing list for coparcener entries. It is null until assigned and is shared by
        /// reference with whoever reads clientCoparcener.
        /// </summary>
        private List<modCoparcenerMaster> listCoparcener;
        /// <summary>
        /// Works like clientPOA: reads return the same list instance, and only replacing the whole
        /// list goes through SetValue.
        /// </summary>
        public List<modCoparcenerMaster> clientCoparcener
        {
            get
            {
                return listCoparcener;
            }
            set
            {
                SetValue<List<modCoparcenerMaster>>(ref this.listCoparcener, value, "clientCoparcener");
            }
        }
        /// <summary>
        /// The Display attribute only supplies a label for DataAnnotations-aware consumers. It has
        /// no effect on how the value is stored or on what SetValue receives.
        /// </summary>
        [Display(Name = "Auto Pledge Indicator")]
        public string CAUTOPLEDGEINDICATOR
        {
            get { return _CAUTOPLEDGEINDICATOR; }
            set { SetValue<string>(ref _CAUTOPLEDGEINDICATOR, value, "CAUTOPLEDGEINDICATOR"); }
        }

        /// <summary>
        /// The first, second and third holders each get a separate nullable reason code. Setting
        /// one leaves the other two unchanged.
        /// </summary>
        [Display(Name = "Name Changer Reason First Holder")]
        public Int32? CNAMECHANGERREASONFIRSTHOLDER
        {
            get { return _CNAMECHANGERREASONFIRSTHOLDER; }
            set { SetValue<Int32?>(ref _CNAMECHANGERREASONFIRSTHOLDER, value, "CNAMECHANGERREASONFIRSTHOLDER"); }
        }
       
        [Display(Name = "Name Changer Reason Second Holder")]
        public Int32? CNAMECHANGERREASONSECONDHOLDER
        {
            get { return _CNAMECHANGERREASONSECONDHOLDER; }
            set { SetValue<Int32?>(ref _CNAMECHANGERREASONSECONDHOLDER, value, "CNAMECHANGERREASONSECONDHOLDER"); }
        }
      
        [Display(Name = "Name Changer Reason Third Holder")]
        public Int32? CNAMECHANGERREASONTHIRDHOLDER
        {
            get { return _CNAMECHANGERREASONTHIRDHOLDER; }
            set { SetValue<Int32?>(ref _CNAMECHANGERREASONTHIRDHOLDER, value, "CNAMECHANGERREASONTHIRDHOLDER"); }
        }
        
        /// <summary>
        /// These switches carry no Display label and are plain bools that read false until set.
        /// Nothing here ties them to the second or third nominee values, which keep their contents
        /// whatever the switch says.
        /// </summary>
        public bool ISEANABLESECONDNOMINEE
        {
            get { return _ISEANABLESECONDNOMINEE; }
            set { SetValue<bool>(ref _ISEANABLESECONDNOMINEE, value, "ISEANABLESECONDNOMINEE"); }
        }
       
        public bool ISENABLETHIRDNOMINEE
        {
            get { return _ISENABLETHIRDNOMINEE; }
            set { SetValue<bool>(ref _ISENABLETHIRDNOMINEE, value, "ISENABLETHIRDNOMINEE"); }
        }
        /// <summary>
        /// Alternate email IDs for the second and third holders. The first holder's counterpart is
        /// ClientAltEmailID further down, under a differently styled name.
        /// </summary>
        [Display(Name = "Second Hold Alt Email ID")]
        public string CSHALTEMAILID
        {
            get { return _CSHALTEMAILID; }
            set { SetValue<string>(ref _CSHALTEMAILID, value, "CSHALTEMAILID"); }
        }

        [Display(Name = "Third Hold Alt Email ID")]
        public string CTHALTEMAILID
        {
            get { return _CTHALTEMAILID; }
            set { SetValue<string>(ref _CTHALTEMAILID, value, "CTHALTEMAILID"); }
        }

        /// <summary>
        /// Custodial and share equality values are free strings. No allowed values are enforced in
        /// this class.
        /// </summary>
        [Display(Name = "Custodial")]
        public string CCUSTODIAL
        {
            get { return _CCUSTODIAL; }
            set { SetValue<string>(ref _CCUSTODIAL, value, "CCUSTODIAL"); }
        }

        /// <summary>
        /// Share equality is stored independently of the three nominee share numbers. Setting it
        /// does not recompute or check NNOMINEESHARE, NSNOMINEESHARE or NTNOMINEESHARE.
        /// </summary>
        [Display(Name = "Share Equality")]
        public string CSHAREEQUALITY
        {
            get { return _CSHAREEQUALITY; }
            set { SetValue<string>(ref _CSHAREEQUALITY, value, "CSHAREEQUALITY"); }
        }

        /// <summary>
        /// A string flag, not a bool, so callers compare text. Null, an empty string and any other
        /// value are all kept as given.
        /// </summary>
        [Display(Name = "Second Nominee Same As First Nominee Guardian")]
        public string ISSHSAMEASFIRSTNOMINEE
        {
            get { return _ISSHSAMEASFIRSTNOMINEE; }
            set { SetValue<string>(ref _ISSHSAMEASFIRSTNOMINEE, value, "ISSHSAMEASFIRSTNOMINEE"); }
        }

        [Display(Name = "Third Nominee Same As First Nominee Guardian")]
        public string ISTHSAMEASFIRSTNOMINEE
        {
            get { return _ISTHSAMEASFIRSTNOMINEE; }
            set { SetValue<string>(ref _ISTHSAMEASFIRSTNOMINEE, value, "ISTHSAMEASFIRSTNOMINEE"); }
        }
        
        /// <summary>
        /// The guardian and nominee switches for the second and third holders follow. All four are
        /// bools without Display labels.
        /// </summary>
        public bool ISSHENABLEGUARDIAN
        {
            get { return _ISSHENABLEGUARDIAN; }
            set { SetValue<bool>(ref _ISSHENABLEGUARDIAN, value, "ISSHENABLEGUARDIAN"); }
        }
      
        public bool ISTHENABLEGUARDIAN
        {
            get { return _ISTHENABLEGUARDIAN; }
            set { SetValue<bool>(ref _ISTHENABLEGUARDIAN, value, "ISTHENABLEGUARDIAN"); }
        }
       
        public bool ISSHENABLENOMINEE
        {
            get { return _ISSHENABLENOMINEE; }
            set { SetValue<bool>(ref _ISSHENABLENOMINEE, value, "ISSHENABLENOMINEE"); }
        }
       
        public bool ISTHENABLENOMINEE
        {
            get { return _ISTHENABLENOMINEE; }
            set { SetValue<bool>(ref _ISTHENABLENOMINEE, value, "ISTHENABLENOMINEE"); }
        }

        /// <summary>
        /// The second holder's no-nominee value is stored as text. No rule here connects it to
        /// ISSHENABLENOMINEE, so the two can disagree.
        /// </summary>
        [Display(Name = "Second Holder Nominee")]
        public string CSHNONOMINEE
        {
            get { return _CSHNONOMINEE; }
            set { SetValue<string>(ref _CSHNONOMINEE, value, "CSHNONOMINEE"); }
        }

        [Display(Name = "Third Holder Nominee")]
        public string CTHNONOMINEE
        {
            get { return _CTHNONOMINEE; }
            set { SetValue<string>(ref _CTHNONOMINEE, value, "CTHNONOMINEE"); }
        }

        /// <summary>
        /// Share for the nominee whose fields carry no S or T prefix, kept alongside NSNOMINEESHARE
        /// and NTNOMINEESHARE. It is nullable, so an absent share stays null instead of becoming 0.
        /// </summary>
        [Display(Name = "No Nominee Share")]
        public int? NNOMINEESHARE
        {
            get { return _NNOMINEESHARE; }
            set { SetValue<int?>(ref _NNOMINEESHARE, value, "NNOMINEESHARE"); }
        }

        /// <summary>
        /// The second holder's guardian block follows: a name, four separate address lines and a
        /// pin code, all strings. An unused line stays null unless a caller sets it.
        /// </summary>
        [Display(Name = "Second Holder Guardian Name")]
        public string CSHGUARDIANNAME
        {
            get { return _CSHGUARDIANNAME; }
            set { SetValue<string>(ref _CSHGUARDIANNAME, value, "CSHGUARDIANNAME"); }
        }

        [Display(Name = "Second Holder Guardian Address1")]
        public string CSHGUARDIANADDRESS1
        {
            get { return _CSHGUARDIANADDRESS1; }
            set { SetValue<string>(ref _CSHGUARDIANADDRESS1, value, "CSHGUARDIANADDRESS1"); }
        }

        [Display(Name = "Second Holder Guardian Address2")]
        public string CSHGUARDIANADDRESS2
        {
            get { return _CSHGUARDIANADDRESS2; }
            set { SetValue<string>(ref _CSHGUARDIANADDRESS2, value, "CSHGUARDIANADDRESS2"); }
        }

        [Display(Name = "Second Holder Guardian Address3")]
        public string CSHGUARDIANADDRESS3
        {
            get { return _CSHGUARDIANADDRESS3; }
            set { SetValue<string>(ref _CSHGUARDIANADDRESS3, value, "CSHGUARDIANADDRESS3"); }
        }

        [Display(Name = "Second Holder Guardian Address4")]
        public string CSHGUARDIANADDRESS4
        {
            get { return _CSHGUARDIANADDRESS4; }
            set { SetValue<string>(ref _CSHGUARDIANADDRESS4, value, "CSHGUARDIANADDRESS4"); }
        }

        [Display(Name = "Second Holder Guardian Pin Code")]
        public string CSHGUARDIANPINCODE
        {
            get { return _CSHGUARDIANPINCODE; }
            set { SetValue<string>(ref _CSHGUARDIANPINCODE, value, "CSHGUARDIANPINCODE"); }
        }

        /// <summary>
        /// The third holder's guardian block mirrors the second holder's: name, four address lines
        /// and pin code. Each is stored independently.
        /// </summary>
        [Display(Name = "Third Holder Guardian Name")]
        public string CTHGUARDIANNAME
        {
            get { return _CTHGUARDIANNAME; }
            set { SetValue<string>(ref _CTHGUARDIANNAME, value, "CTHGUARDIANNAME"); }
        }

        [Display(Name = "Third Holder Guardian Address1")]
        public string CTHGUARDIANADDRESS1
        {
            get { return _CTHGUARDIANADDRESS1; }
            set { SetValue<string>(ref _CTHGUARDIANADDRESS1, value, "CTHGUARDIANADDRESS1"); }
        }

        [Display(Name = "Third Holder Guardian Address2")]
        public string CTHGUARDIANADDRESS2
        {
            get { return _CTHGUARDIANADDRESS2; }
            set { SetValue<string>(ref _CTHGUARDIANADDRESS2, value, "CTHGUARDIANADDRESS2"); }
        }

        [Display(Name = "Third Holder Guardian Address3")]
        public string CTHGUARDIANADDRESS3
        {
            get { return _CTHGUARDIANADDRESS3; }
            set { SetValue<string>(ref _CTHGUARDIANADDRESS3, value, "CTHGUARDIANADDRESS3"); }
        }

        [Display(Name = "Third Holder Guardian Address4")]
        public string CTHGUARDIANADDRESS4
        {
            get { return _CTHGUARDIANADDRESS4; }
            set { SetValue<string>(ref _CTHGUARDIANADDRESS4, value, "CTHGUARDIANADDRESS4"); }
        }

        [Display(Name = "Third Holder Guardian Pin Code")]
        public string CTHGUARDIANPINCODE
        {
            get { return _CTHGUARDIANPINCODE; }
            set { SetValue<string>(ref _CTHGUARDIANPINCODE, value, "CTHGUARDIANPINCODE"); }
        }

        /// <summary>
        /// The guardian telephone number is a string, while the guardian mobile number below is a
        /// nullable long. Only the telephone keeps leading zeros and formatting.
        /// </summary>
        [Display(Name = "Guardian Telephone Number")]
        public string CGUARDIANTELNO
        {
            get { return _CGUARDIANTELNO; }
            set { SetValue<string>(ref _CGUARDIANTELNO, value, "CGUARDIANTELNO"); }
        }
        /// <summary>
        /// Nullable long, so null means no number was given. A number entered with a leading 0 is
        /// stored without it.
        /// </summary>
        [Display(Name = "Guardian Mobile Number")]
        public long? CGUARDIANMOBNO
        {
            get { return _CGUARDIANMOBNO; }
            set { SetValue<long?>(ref _CGUARDIANMOBNO, value, "CGUARDIANMOBNO"); }
        }

        [Display(Name = "Guardian Email ID")]
        public string CGUARDIANEMAIL
        {
            get { return _CGUARDIANEMAIL; }
            set { SetValue<string>(ref _CGUARDIANEMAIL, value, "CGUARDIANEMAIL"); }
        }

        /// <summary>
        /// The second holder's guardian contact trio follows: telephone as string, mobile as
        /// nullable long, email as string. The same types repeat for the third holder.
        /// </summary>
        [Display(Name = "Second Holder Guardian Telephone Number")]
        public string CSHGUARDIANTELNO
        {
            get { return _CSHGUARDIANTELNO; }
            set { SetValue<string>(ref _CSHGUARDIANTELNO, value, "CSHGUARDIANTELNO"); }
        }

        [Display(Name = "Second Holder Guardian Mobile Number")]
        public long? CSHGUARDIANMOBNO
        {
            get { return _CSHGUARDIANMOBNO; }
            set { SetValue<long?>(ref _CSHGUARDIANMOBNO, value, "CSHGUARDIANMOBNO"); }
        }

        [Display(Name = "Second Holder Guardian Email ID")]
        public string CSHGUARDIANEMAIL
        {
            get { return _CSHGUARDIANEMAIL; }
            set { SetValue<string>(ref _CSHGUARDIANEMAIL, value, "CSHGUARDIANEMAIL"); }
        }

        [Display(Name = "Third Holder Guardian Telephone Number")]
        public string CTHGUARDIANTELNO
        {
            get { return _CTHGUARDIANTELNO; }
            set { SetValue<string>(ref _CTHGUARDIANTELNO, value, "CTHGUARDIANTELNO"); }
        }

        [Display(Name = "Third Holder Guardian Mobile Number")]
        public long? CTHGUARDIANMOBNO
        {
            get { return _CTHGUARDIANMOBNO; }
            set { SetValue<long?>(ref _CTHGUARDIANMOBNO, value, "CTHGUARDIANMOBNO"); }
        }

        [Display(Name = "Third Holder Guardian Email ID")]
        public string CTHGUARDIANEMAIL
        {
            get { return _CTHGUARDIANEMAIL; }
            set { SetValue<string>(ref _CTHGUARDIANEMAIL, value, "CTHGUARDIANEMAIL"); }
        }

        /// <summary>
        /// Aadhaar numbers for nominees are strings, so leading zeros and any spacing are kept. The
        /// Karta's Aadhaar, by contrast, is stored as a long.
        /// </summary>
        [Display(Name = "Aadhar Card Number")]
        public string CNAADHAARCARD
        {
            get { return _CNAADHAARCARD; }
            set { SetValue<string>(ref _CNAADHAARCARD, value, "CNAADHAARCARD"); }
        }

        [Display(Name = "Second Holder Nominee Aadhar Card Number")]
        public string CSHNAADHAARCARD
        {
            get { return _CSHNAADHAARCARD; }
            set { SetValue<string>(ref _CSHNAADHAARCARD, value, "CSHNAADHAARCARD"); }
        }

        [Display(Name = "Third Holder Nominee Aadhar Card Number")]
        public string CTHNAADHAARCARD
        {
            get { return _CTHNAADHAARCARD; }
            set { SetValue<string>(ref _CTHNAADHAARCARD, value, "CTHNAADHAARCARD"); }
        }

        /// <summary>
        /// Nominee mobile numbers for the first, second and third holders are nullable longs, one
        /// property per holder.
        /// </summary>
        [Display(Name = "First Holder Nominee Mobile Number")]
        public long? CFHNMOBILENO
        {
            get { return _CFHNMOBILENO; }
            set { SetValue<long?>(ref _CFHNMOBILENO, value, "CFHNMOBILENO"); }
        }

        [Display(Name = "Second Holder Nominee Mobile Number")]
        public long? CSHNMOBILENO
        {
            get { return _CSHNMOBILENO; }
            set { SetValue<long?>(ref _CSHNMOBILENO, value, "CSHNMOBILENO"); }
        }

        [Display(Name = "Third Holder Nominee Mobile Number")]
        public long? CTHNMOBILENO
        {
            get { return _CTHNMOBILENO; }
            set { SetValue<long?>(ref _CTHNMOBILENO, value, "CTHNMOBILENO"); }
        }

        /// <summary>
        /// Nominee PAN numbers are strings. Case and content are stored exactly as assigned,
        /// because nothing here normalises them.
        /// </summary>
        [Display(Name = "First Holder Nominee IT PAN Number")]
        public string CFHNITPANNUMBER
        {
            get { return _CFHNITPANNUMBER; }
            set { SetValue<string>(ref _CFHNITPANNUMBER, value, "CFHNITPANNUMBER"); }
        }

        [Display(Name = "Second Holder Nominee IT PAN Number")]
        public string CSHNITPANNUMBER
        {
            get { return _CSHNITPANNUMBER; }
            set { SetValue<string>(ref _CSHNITPANNUMBER, value, "CSHNITPANNUMBER"); }
        }

        [Display(Name = "Third Holder Nominee IT PAN Number")]
        public string CTHNITPANNUMBER
        {
            get { return _CTHNITPANNUMBER; }
            set { SetValue<string>(ref _CTHNITPANNUMBER, value, "CTHNITPANNUMBER"); }
        }

        /// <summary>
        /// Nominee email and telephone values for each holder are strings, stored independently per
        /// holder.
        /// </summary>
        [Display(Name = "First Holder Nominee Email ID")]
        public string CFHNEMAIL
        {
            get { return _CFHNEMAIL; }
            set { SetValue<string>(ref _CFHNEMAIL, value, "CFHNEMAIL"); }
        }

        [Display(Name = "Second Holder Nominee Email ID")]
        public string CSHNEMAIL
        {
            get { return _CSHNEMAIL; }
            set { SetValue<string>(ref _CSHNEMAIL, value, "CSHNEMAIL"); }
        }

        [Display(Name = "Third Holder Nominee Email ID")]
        public string CTHNEMAIL
        {
            get { return _CTHNEMAIL; }
            set { SetValue<string>(ref _CTHNEMAIL, value, "CTHNEMAIL"); }
        }

        [Display(Name = "First Holder Nominee Telephone Number")]
        public string CFHNTELEPHONENO
        {
            get { return _CFHNTELEPHONENO; }
            set { SetValue<string>(ref _CFHNTELEPHONENO, value, "CFHNTELEPHONENO"); }
        }

        [Display(Name = "Second Holder Nominee Telephone Number")]
        public string CSHNTELEPHONENO
        {
            get { return _CSHNTELEPHONENO; }
            set { SetValue<string>(ref _CSHNTELEPHONENO, value, "CSHNTELEPHONENO"); }
        }

        [Display(Name = "Third Holder Nominee Telephone Number")]
        public string CTHNTELEPHONENO
        {
            get { return _CTHNTELEPHONENO; }
            set { SetValue<string>(ref _CTHNTELEPHONENO, value, "CTHNTELEPHONENO"); }
        }

        /// <summary>
        /// Second and third nominee shares are nullable ints with no range or total check. Null and
        /// 0 remain distinct values.
        /// </summary>
        [Display(Name = "Second Nominee Share")]
        public int? NSNOMINEESHARE
        {
            get { return _NSNOMINEESHARE; }
            set { SetValue<int?>(ref _NSNOMINEESHARE, value, "NSNOMINEESHARE"); }
        }

        [Display(Name = "Third Nominee Share")]
        public int? NTNOMINEESHARE
        {
            get { return _NTNOMINEESHARE; }
            set { SetValue<int?>(ref _NTNOMINEESHARE, value, "NTNOMINEESHARE"); }
        }

        /// <summary>
        /// The second holder's nominee block follows: a name, four address lines, a pin code and a
        /// minor indicator, all strings.
        /// </summary>
        [Display(Name = "Second Holder Nominee Name")]
        public string CSHNOMINEENAME
        {
            get { return _CSHNOMINEENAME; }
            set { SetValue<string>(ref _CSHNOMINEENAME, value, "CSHNOMINEENAME"); }
        }

        [Display(Name = "Second Holder Nominee Address1")]
        public string CSHNOMINEEADDRESS1
        {
            get { return _CSHNOMINEEADDRESS1; }
            set { SetValue<string>(ref _CSHNOMINEEADDRESS1, value, "CSHNOMINEEADDRESS1"); }
        }

        [Display(Name = "Second Holder Nominee Address2")]
        public string CSHNOMINEEADDRESS2
        {
            get { return _CSHNOMINEEADDRESS2; }
            set { SetValue<string>(ref _CSHNOMINEEADDRESS2, value, "CSHNOMINEEADDRESS2"); }
        }

        [Display(Name = "Second Holder Nominee Address3")]
        public string CSHNOMINEEADDRESS3
        {
            get { return _CSHNOMINEEADDRESS3; }
            set { SetValue<string>(ref _CSHNOMINEEADDRESS3, value, "CSHNOMINEEADDRESS3"); }
        }

        [Display(Name = "Second Holder Nominee Address4")]
        public string CSHNOMINEEADDRESS4
        {
            get { return _CSHNOMINEEADDRESS4; }
            set { SetValue<string>(ref _CSHNOMINEEADDRESS4, value, "CSHNOMINEEADDRESS4"); }
        }

        [Display(Name = "Second Holder Nominee Pin Code")]
        public string CSHNOMINEEPINCODE
        {
            get { return _CSHNOMINEEPINCODE; }
            set { SetValue<string>(ref _CSHNOMINEEPINCODE, value, "CSHNOMINEEPINCODE"); }
        }

        /// <summary>
        /// The minor indicator is text rather than a bool. The matching minor date of birth is the
        /// separate nullable DSNOMINEEMINORDOB, and setting one does not affect the other.
        /// </summary>
        [Display(Name = "Second Holder Nominee Minor")]
        public string CSHNOMINEEMINOR
        {
            get { return _CSHNOMINEEMINOR; }
            set { SetValue<string>(ref _CSHNOMINEEMINOR, value, "CSHNOMINEEMINOR"); }
        }

        /// <summary>
        /// The third holder's nominee block mirrors the second holder's block above, with every
        /// value in its own field.
        /// </summary>
        [Display(Name = "Third Holder Nominee Name")]
        public string CTHNOMINEENAME
        {
            get { return _CTHNOMINEENAME; }
            set { SetValue<string>(ref _CTHNOMINEENAME, value, "CTHNOMINEENAME"); }
        }

        [Display(Name = "Third Holder Nominee Address1")]
        public string CTHNOMINEEADDRESS1
        {
            get { return _CTHNOMINEEADDRESS1; }
            set { SetValue<string>(ref _CTHNOMINEEADDRESS1, value, "CTHNOMINEEADDRESS1"); }
        }

        [Display(Name = "Third Holder Nominee Address2")]
        public string CTHNOMINEEADDRESS2
        {
            get { return _CTHNOMINEEADDRESS2; }
            set { SetValue<string>(ref _CTHNOMINEEADDRESS2, value, "CTHNOMINEEADDRESS2"); }
        }

        [Display(Name = "Third Holder Nominee Address3")]
        public string CTHNOMINEEADDRESS3
        {
            get { return _CTHNOMINEEADDRESS3; }
            set { SetValue<string>(ref _CTHNOMINEEADDRESS3, value, "CTHNOMINEEADDRESS3"); }
        }

        [Display(Name = "Third Holder Nominee Address4")]
        public string CTHNOMINEEADDRESS4
        {
            get { return _CTHNOMINEEADDRESS4; }
            set { SetValue<string>(ref _CTHNOMINEEADDRESS4, value, "CTHNOMINEEADDRESS4"); }
        }

        [Display(Name = "Third Holder Nominee Pin Code")]
        public string CTHNOMINEEPINCODE
        {
            get { return _CTHNOMINEEPINCODE; }
            set { SetValue<string>(ref _CTHNOMINEEPINCODE, value, "CTHNOMINEEPINCODE"); }
        }

        [Display(Name = "Third Holder Nominee Minor")]
        public string CTHNOMINEEMINOR
        {
            get { return _CTHNOMINEEMINOR; }
            set { SetValue<string>(ref _CTHNOMINEEMINOR, value, "CTHNOMINEEMINOR"); }
        }

        /// <summary>
        /// Minor date of birth for the second nominee, nullable so it can stay empty when the
        /// nominee is not a minor.
        /// </summary>
        [Display(Name = "Second Nominee Minor Date Of Birth")]
        public Nullable<DateTime> DSNOMINEEMINORDOB
        {
            get { return _DSNOMINEEMINORDOB; }
            set { SetValue<Nullable<DateTime>>(ref _DSNOMINEEMINORDOB, value, "DSNOMINEEMINORDOB"); }
        }

        /// <summary>
        /// Minor date of birth for the third nominee. It is a nullable DateTime like the second
        /// nominee's, and unlike the string CMINORNOMINEEDOB.
        /// </summary>
        [Display(Name = "Third Nominee Minor Date Of Birth")]
        public Nullable<DateTime> DTNOMINEEMINORDOB
        {
            get { return _DTNOMINEEMINORDOB; }
            set { SetValue<Nullable<DateTime>>(ref _DTNOMINEEMINORDOB, value, "DTNOMINEEMINORDOB"); }
        }

        /// <summary>
        /// Non-nullable, so reading it before it is set returns DateTime.MinValue rather than
        /// signalling that no date exists.
        /// </summary>
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue<DateTime>(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// The entry time is a string kept apart from DENTRYDATE. Combining the two into a single
        /// moment requires parsing this text.
        /// </summary>
        public string CENTRYTIME
        {
            get { return _CENTRYTIME; }
            set { SetValue<string>(ref _CENTRYTIME, value, "CENTRYTIME"); }
        }
        /// <summary>
        /// CFILENAME, STATUS and ACTION carry no Display label. They are free strings with no list
        /// of allowed values in this class.
        /// </summary>
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue<string>(ref _CFILENAME, value, "CFILENAME"); }
        }        
        public string STATUS
        {
            get { return _STATUS; }
            set { SetValue<string>(ref _STATUS, value, "STATUS"); }
        }
        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue<string>(ref _ACTION, value, "ACTION"); }
        }

        /// <summary>
        /// The rejection reason is free text and does not depend on STATUS or ACTION. Setting
        /// either of those leaves this value as it is.
        /// </summary>
        [Display(Name = "Rejection Reason")]
        public string REJECTREASON
        {
          get { return _REJECTREASON; }
          set { SetValue<string>(ref _REJECTREASON, value, "REJECTREASON"); }
        }
        /// <summary>
        /// The operator value is a free string with no Display label.
        /// </summary>
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue<string>(ref _COPERATOR, value, "COPERATOR"); }
        }

        /// <summary>
        /// The client close value is text, named in mixed case unlike most properties here. It is
        /// stored separately from both closure reason properties.
        /// </summary>
        [Display(Name = "Client Close")]
        public string Clientclose
        {
            get { return _Clientclose; }
            set { SetValue<string>(ref _Clientclose, value, "Clientclose"); }
        }

        /// <summary>
        /// Non-nullable Int64, so the default is 0. See _NTRANSACTIONNO for what that means when
        /// telling unset apart from set.
        /// </summary>
        [Display(Name = "Transaction No")]
        public System.Int64 NTRANSACTIONNO
        {
            get { return _NTRANSACTIONNO; }
            set { SetValue<System.Int64>(ref _NTRANSACTIONNO, value, "NTRANSACTIONNO"); }
        }

        /// <summary>
        /// The BO ID is held as a string, so any leading zeros in an identifier are kept.
        /// </summary>
        [Display(Name = "Client BO ID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "Standing Instruction")]
        public string CSTANDINGINSTRUCTION
        {
            get { return _CSTANDINGINSTRUCTION; }
            set { SetValue<string>(ref _CSTANDINGINSTRUCTION, value, "CSTANDINGINSTRUCTION"); }
        }

        [Display(Name = "Client Short Name")]
        public string CCLIENTSHORTNAME
        {
            get { return _CCLIENTSHORTNAME; }
            set { SetValue<string>(ref _CCLIENTSHORTNAME, value, "CCLIENTSHORTNAME"); }
        }

        /// <summary>
        /// The Int32 occupation code has no Display label. Its string counterpart
        /// COCCUPATIONCODENEW carries the "Occupation Code" label, and the two are never
        /// synchronised.
        /// </summary>
        public Int32 COCCUPATIONCODE
        {
            get { return _COCCUPATIONCODE; }
            set { SetValue<Int32>(ref _COCCUPATIONCODE, value, "COCCUPATIONCODE"); }
        }


        /// <summary>
        /// A string occupation code labelled for display. It is independent of the Int32
        /// COCCUPATIONCODE above.
        /// </summary>
        [Display(Name = "Occupation Code")]
        public string COCCUPATIONCODENEW
        {
            get { return _COCCUPATIONCODENEW; }
            set { SetValue<string>(ref _COCCUPATIONCODENEW, value, "COCCUPATIONCODENEW"); }
        }

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "Father Husband Name")]
        public string CCLIENTFATHERHUSBANDNAME
        {
            get { return _CCLIENTFATHERHUSBANDNAME; }
            set { SetValue<string>(ref _CCLIENTFATHERHUSBANDNAME, value, "CCLIENTFATHERHUSBANDNAME"); }
        }

        [Display(Name = "Client Pan")]
        public string CCLIENTPAN
        {
            get { return _CCLIENTPAN; }
            set { SetValue<string>(ref _CCLIENTPAN, value, "CCLIENTPAN"); }
        }

        /// <summary>
        /// Nullable client date of birth. DataAnnotations gives it only a label here, with no
        /// display format attached.
        /// </summary>
        [Display(Name = "Client DOB")]
        public Nullable<DateTime> DCLIENTDOB
        {
            get { return _DCLIENTDOB; }
            set { SetValue<Nullable<DateTime>>(ref _DCLIENTDOB, value, "DCLIENTDOB"); }
        }

        [Display(Name = "Client Add Indicator")]
        public string CCLIENTADDINDICATOR
        {
            get { return _CCLIENTADDINDICATOR; }
            set { SetValue<string>(ref _CCLIENTADDINDICATOR, value, "CCLIENTADDINDICATOR"); }
        }

        /// <summary>
        /// The client address is split into four string lines plus a pin code. Each line is set and
        /// stored on its own.
        /// </summary>
        [Display(Name = "Client Address 1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue<string>(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "Client Address 2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue<string>(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "Client Address 3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue<string>(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "Client Address 4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue<string>(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "Client Pincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue<string>(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "Client Phone No")]
        public string CCLIENTPHONENO
        {
            get { return _CCLIENTPHONENO; }
            set { SetValue<string>(ref _CCLIENTPHONENO, value, "CCLIENTPHONENO"); }
        }

        [Display(Name = "Client FAX No")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue<string>(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        /// <summary>
        /// The correspondence address has its own four lines, pin, phone and fax. Nothing here
        /// copies values from the client address above.
        /// </summary>
        [Display(Name = "Correspondence Address 1")]
        public string CCLIENTFORCORADDRESS1
        {
            get { return _CCLIENTFORCORADDRESS1; }
            set { SetValue<string>(ref _CCLIENTFORCORADDRESS1, value, "CCLIENTFORCORADDRESS1"); }
        }

        [Display(Name = "Correspondence Address 2")]
        public string CCLIENTFORCORADDRESS2
        {
            get { return _CCLIENTFORCORADDRESS2; }
            set { SetValue<string>(ref _CCLIENTFORCORADDRESS2, value, "CCLIENTFORCORADDRESS2"); }
        }

        [Display(Name = "Correspondence Address 3")]
        public string CCLIENTFORCORADDRESS3
        {
            get { return _CCLIENTFORCORADDRESS3; }
            set { SetValue<string>(ref _CCLIENTFORCORADDRESS3, value, "CCLIENTFORCORADDRESS3"); }
        }

        [Display(Name = "Correspondence Address 4")]
        public string CCLIENTFORCORADDRESS4
        {
            get { return _CCLIENTFORCORADDRESS4; }
            set { SetValue<string>(ref _CCLIENTFORCORADDRESS4, value, "CCLIENTFORCORADDRESS4"); }
        }

        [Display(Name = "Correspondence PinCode")]
        public string CCLIENTFORCORPINCODE
        {
            get { return _CCLIENTFORCORPINCODE; }
            set { SetValue<string>(ref _CCLIENTFORCORPINCODE, value, "CCLIENTFORCORPINCODE"); }
        }

        [Display(Name = "Correspondence Phone No")]
        public string CCLIENTFORCORPHONENO
        {
            get { return _CCLIENTFORCORPHONENO; }
            set { SetValue<string>(ref _CCLIENTFORCORPHONENO, value, "CCLIENTFORCORPHONENO"); }
        }

        [Display(Name = "Correspondence FAX No")]
        public string CCLIENTFORCORFAXNO
        {
            get { return _CCLIENTFORCORFAXNO; }
            set { SetValue<string>(ref _CCLIENTFORCORFAXNO, value, "CCLIENTFORCORFAXNO"); }
        }

        [Display(Name = "Email ID")]
        public string CCLIENTEMAILID
        {
            get { return _CCLIENTEMAILID; }
            set { SetValue<string>(ref _CCLIENTEMAILID, value, "CCLIENTEMAILID"); }
        }

        /// <summary>
        /// A string mobile number, unlike the nominee and guardian mobiles, which are nullable
        /// longs.
        /// </summary>
        [Display(Name = "Mobile No")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue<string>(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

        [Display(Name = "SMS")]
        public string CCLIENTSMS
        {
            get { return _CCLIENTSMS; }
            set { SetValue<string>(ref _CCLIENTSMS, value, "CCLIENTSMS"); }
        }

        /// <summary>
        /// The authorisation, PAN, no-nomination and commodity flags are strings. Their allowed
        /// values are not fixed in this class.
        /// </summary>
        [Display(Name = "Auth Flag")]
        public string CCLIENTAUTHFLAG
        {
            get { return _CCLIENTAUTHFLAG; }
            set { SetValue<string>(ref _CCLIENTAUTHFLAG, value, "CCLIENTAUTHFLAG"); }
        }

        [Display(Name = "PAN Flag")]
        public string CCLIENTPANFLAG
        {
            get { return _CCLIENTPANFLAG; }
            set { SetValue<string>(ref _CCLIENTPANFLAG, value, "CCLIENTPANFLAG"); }
        }

        [Display(Name = "No Nomination Flag")]
        public string CCLIENTNONOMINATIONFLAG
        {
            get { return _CCLIENTNONOMINATIONFLAG; }
            set { SetValue<string>(ref _CCLIENTNONOMINATIONFLAG, value, "CCLIENTNONOMINATIONFLAG"); }
        }

        [Display(Name = "Client commodity flag")]
        public string CCLIENTCOMMODITYFLAG
        {
            get { return _CCLIENTCOMMODITYFLAG; }
            set { SetValue<string>(ref _CCLIENTCOMMODITYFLAG, value, "CCLIENTCOMMODITYFLAG"); }
        }

        /// <summary>
        /// The client closure reason is kept apart from CLMODIFICATIONCLOSUREREASON further down.
        /// Setting one does not change the other.
        /// </summary>
        [Display(Name = "Closure reason")]
        public string CCLIENTCLOSUREREASON
        {
            get { return _CCLIENTCLOSUREREASON; }
            set { SetValue<string>(ref _CCLIENTCLOSUREREASON, value, "CCLIENTCLOSUREREASON"); }
        }

        /// <summary>
        /// The second and third holder identity and contact values follow. They are all strings,
        /// including mobile numbers, SMS and the auth and PAN flags.
        /// </summary>
        [Display(Name = "Second holder name")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue<string>(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        [Display(Name = "Holder father husband name")]
        public string CSECONDHOLDERFATHERHUSBANDNAME
        {
            get { return _CSECONDHOLDERFATHERHUSBANDNAME; }
            set { SetValue<string>(ref _CSECONDHOLDERFATHERHUSBANDNAME, value, "CSECONDHOLDERFATHERHUSBANDNAME"); }
        }

        [Display(Name = "Third holder name")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue<string>(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        [Display(Name = "Third holder father husband name")]
        public string CTHIRDHOLDERFATHERHUSBANDNAME
        {
            get { return _CTHIRDHOLDERFATHERHUSBANDNAME; }
            set { SetValue<string>(ref _CTHIRDHOLDERFATHERHUSBANDNAME, value, "CTHIRDHOLDERFATHERHUSBANDNAME"); }
        }

        [Display(Name = "Second holder pan")]
        public string CSECONDHOLDERPAN
        {
            get { return _CSECONDHOLDERPAN; }
            set { SetValue<string>(ref _CSECONDHOLDERPAN, value, "CSECONDHOLDERPAN"); }
        }

        [Display(Name = "Third holder pan")]
        public string CTHIRDHOLDERPAN
        {
            get { return _CTHIRDHOLDERPAN; }
            set { SetValue<string>(ref _CTHIRDHOLDERPAN, value, "CTHIRDHOLDERPAN"); }
        }

        [Display(Name = "Second holder email id")]
        public string CSECONDHOLDEREMAILID
        {
            get { return _CSECONDHOLDEREMAILID; }
            set { SetValue<string>(ref _CSECONDHOLDEREMAILID, value, "CSECONDHOLDEREMAILID"); }
        }

        [Display(Name = "Second holder mobile no")]
        public string CSECONDHOLDERMOBILENO
        {
            get { return _CSECONDHOLDERMOBILENO; }
            set { SetValue<string>(ref _CSECONDHOLDERMOBILENO, value, "CSECONDHOLDERMOBILENO"); }
        }

        [Display(Name = "Second holder sms")]
        public string CSECONDHOLDERSMS
        {
            get { return _CSECONDHOLDERSMS; }
            set { SetValue<string>(ref _CSECONDHOLDERSMS, value, "CSECONDHOLDERSMS"); }
        }

        [Display(Name = "second holder auth flag")]
        public string CSECONDHOLDERAUTHFLAG
        {
            get { return _CSECONDHOLDERAUTHFLAG; }
            set { SetValue<string>(ref _CSECONDHOLDERAUTHFLAG, value, "CSECONDHOLDERAUTHFLAG"); }
        }

        [Display(Name = "Second holder pan flag")]
        public string CSECONDHOLDERPANFLAG
        {
            get { return _CSECONDHOLDERPANFLAG; }
            set { SetValue<string>(ref _CSECONDHOLDERPANFLAG, value, "CSECONDHOLDERPANFLAG"); }
        }

        [Display(Name = "Third holder email id")]
        public string CTHIRDHOLDEREMAILID
        {
            get { return _CTHIRDHOLDEREMAILID; }
            set { SetValue<string>(ref _CTHIRDHOLDEREMAILID, value, "CTHIRDHOLDEREMAILID"); }
        }

        [Display(Name = "Third holder mobile no")]
        public string CTHIRDHOLDERMOBILENO
        {
            get { return _CTHIRDHOLDERMOBILENO; }
            set { SetValue<string>(ref _CTHIRDHOLDERMOBILENO, value, "CTHIRDHOLDERMOBILENO"); }
        }

        [Display(Name = "Third holder sms")]
        public string CTHIRDHOLDERSMS
        {
            get { return _CTHIRDHOLDERSMS; }
            set { SetValue<string>(ref _CTHIRDHOLDERSMS, value, "CTHIRDHOLDERSMS"); }
        }

        [Display(Name = "Third holder auth flag")]
        public string CTHIRDHOLDERAUTHFLAG
        {
            get { return _CTHIRDHOLDERAUTHFLAG; }
            set { SetValue<string>(ref _CTHIRDHOLDERAUTHFLAG, value, "CTHIRDHOLDERAUTHFLAG"); }
        }

        [Display(Name = "Third holder pan flag")]
        public string CTHIRDHOLDERPANFLAG
        {
            get { return _CTHIRDHOLDERPANFLAG; }
            set { SetValue<string>(ref _CTHIRDHOLDERPANFLAG, value, "CTHIRDHOLDERPANFLAG"); }
        }

        [Display(Name = "Bank account no")]
        public string CBANKACCOUNTNO
        {
            get { return _CBANKACCOUNTNO; }
            set { SetValue<string>(ref _CBANKACCOUNTNO, value, "CBANKACCOUNTNO"); }
        }

        /// <summary>
        /// The Int32 bank account type has no Display label and defaults to 0. The labelled string
        /// version is CBANKACCOUNTTYPENEW below.
        /// </summary>
        public Int32 CBANKACCOUNTTYPE
        {
            get { return _CBANKACCOUNTTYPE; }
            set { SetValue<Int32>(ref _CBANKACCOUNTTYPE, value, "CBANKACCOUNTTYPE"); }
        }

        /// <summary>
        /// String bank account type, stored independently of CBANKACCOUNTTYPE.
        /// </summary>
        [Display(Name = "Bank account type")]
        public string CBANKACCOUNTTYPENEW
        {
            get { return _CBANKACCOUNTTYPENEW; }
            set { SetValue<string>(ref _CBANKACCOUNTTYPENEW, value, "CBANKACCOUNTTYPENEW"); }
        }

        [Display(Name = "Bank name")]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue<string>(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        /// <summary>
        /// IFSC and MICR codes are strings, so their exact characters and any leading zeros are
        /// kept.
        /// </summary>
        [Display(Name = "ifsc")]
        public string CIFSC
        {
            get { return _CIFSC; }
            set { SetValue<string>(ref _CIFSC, value, "CIFSC"); }
        }

        [Display(Name = "RBI ref no")]
        public string CRBIREFNO
        {
            get { return _CRBIREFNO; }
            set { SetValue<string>(ref _CRBIREFNO, value, "CRBIREFNO"); }
        }

        /// <summary>
        /// The RBI approval date is text rather than a DateTime. The caller formats or parses it as
        /// needed.
        /// </summary>
        [Display(Name = "RBI app date")]
        public string CRBIAPPDATE
        {
            get { return _CRBIAPPDATE; }
            set { SetValue<string>(ref _CRBIAPPDATE, value, "CRBIAPPDATE"); }
        }

        [Display(Name = "sebi reg no")]
        public string CSEBIREGNO
        {
            get { return _CSEBIREGNO; }
            set { SetValue<string>(ref _CSEBIREGNO, value, "CSEBIREGNO"); }
        }

        [Display(Name = "tax dedc status")]
        public string CTAXDEDCSTATUS
        {
            get { return _CTAXDEDCSTATUS; }
            set { SetValue<string>(ref _CTAXDEDCSTATUS, value, "CTAXDEDCSTATUS"); }
        }

        [Display(Name = "micr code")]
        public string CMICRCODE
        {
            get { return _CMICRCODE; }
            set { SetValue<string>(ref _CMICRCODE, value, "CMICRCODE"); }
        }

        [Display(Name = "Bank address 1")]
        public string CBANKADDRESS1
        {
            get { return _CBANKADDRESS1; }
            set { SetValue<string>(ref _CBANKADDRESS1, value, "CBANKADDRESS1"); }
        }

        [Display(Name = "Bank address 2")]
        public string CBANKADDRESS2
        {
            get { return _CBANKADDRESS2; }
            set { SetValue<string>(ref _CBANKADDRESS2, value, "CBANKADDRESS2"); }
        }

        [Display(Name = "Bank address 3")]
        public string CBANKADDRESS3
        {
            get { return _CBANKADDRESS3; }
            set { SetValue<string>(ref _CBANKADDRESS3, value, "CBANKADDRESS3"); }
        }

        [Display(Name = "Bank address 4")]
        public string CBANKADDRESS4
        {
            get { return _CBANKADDRESS4; }
            set { SetValue<string>(ref _CBANKADDRESS4, value, "CBANKADDRESS4"); }
        }

        [Display(Name = "Bank pincode")]
        public string CBANKPINCODE
        {
            get { return _CBANKPINCODE; }
            set { SetValue<string>(ref _CBANKPINCODE, value, "CBANKPINCODE"); }
        }

        /// <summary>
        /// The nominee guardian indicator and name are strings, with no link enforced to the minor
        /// nominee indicator below.
        /// </summary>
        [Display(Name = "Nominee guardian indicator")]
        public string CNOMINEEGUARDIANINDICATOR
        {
            get { return _CNOMINEEGUARDIANINDICATOR; }
            set { SetValue<string>(ref _CNOMINEEGUARDIANINDICATOR, value, "CNOMINEEGUARDIANINDICATOR"); }
        }

        [Display(Name = "Nominee guardian name")]
        public string CNOMINEEGUARDIANNAME
        {
            get { return _CNOMINEEGUARDIANNAME; }
            set { SetValue<string>(ref _CNOMINEEGUARDIANNAME, value, "CNOMINEEGUARDIANNAME"); }
        }

        [Display(Name = "Minor nominee indicator")]
        public string CMINORNOMINEEINDICATOR
        {
            get { return _CMINORNOMINEEINDICATOR; }
            set { SetValue<string>(ref _CMINORNOMINEEINDICATOR, value, "CMINORNOMINEEINDICATOR"); }
        }

        [Display(Name = "Minor nominee guardian name")]
        public string CMINORNOMINEEGUARDIANNAME
        {
            get { return _CMINORNOMINEEGUARDIANNAME; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANNAME, value, "CMINORNOMINEEGUARDIANNAME"); }
        }

        /// <summary>
        /// A string date of birth. Unlike DSNOMINEEMINORDOB and DTNOMINEEMINORDOB, it can hold any
        /// text, including values that are not dates.
        /// </summary>
        [Display(Name = "Minor nominee dob")]
        public string CMINORNOMINEEDOB
        {
            get { return _CMINORNOMINEEDOB; }
            set { SetValue<string>(ref _CMINORNOMINEEDOB, value, "CMINORNOMINEEDOB"); }
        }

        /// <summary>
        /// The nominee address is split into four lines and a pin code. The minor nominee guardian
        /// address that follows is stored separately.
        /// </summary>
        [Display(Name = "Nominee address 1")]
        public string CNOMINEEADDRESS1
        {
            get { return _CNOMINEEADDRESS1; }
            set { SetValue<string>(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1"); }
        }

        [Display(Name = "Nominee address 2")]
        public string CNOMINEEADDRESS2
        {
            get { return _CNOMINEEADDRESS2; }
            set { SetValue<string>(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2"); }
        }

        [Display(Name = "Nominee address 3")]
        public string CNOMINEEADDRESS3
        {
            get { return _CNOMINEEADDRESS3; }
            set { SetValue<string>(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3"); }
        }

        [Display(Name = "Nominee address 4")]
        public string CNOMINEEADDRESS4
        {
            get { return _CNOMINEEADDRESS4; }
            set { SetValue<string>(ref _CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4"); }
        }

        [Display(Name = "Nominee pincode")]
        public string CNOMINEEPINCODE
        {
            get { return _CNOMINEEPINCODE; }
            set { SetValue<string>(ref _CNOMINEEPINCODE, value, "CNOMINEEPINCODE"); }
        }

        [Display(Name = "Minor nominee guardian add 1")]
        public string CMINORNOMINEEGUARDIANADD1
        {
            get { return _CMINORNOMINEEGUARDIANADD1; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANADD1, value, "CMINORNOMINEEGUARDIANADD1"); }
        }

        [Display(Name = "Minor nominee guardian add 2")]
        public string CMINORNOMINEEGUARDIANADD2
        {
            get { return _CMINORNOMINEEGUARDIANADD2; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANADD2, value, "CMINORNOMINEEGUARDIANADD2"); }
        }

        [Display(Name = "Minor nominee guardian add 3")]
        public string CMINORNOMINEEGUARDIANADD3
        {
            get { return _CMINORNOMINEEGUARDIANADD3; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANADD3, value, "CMINORNOMINEEGUARDIANADD3"); }
        }

        [Display(Name = "Minor nominee guardian add 4")]
        public string CMINORNOMINEEGUARDIANADD4
        {
            get { return _CMINORNOMINEEGUARDIANADD4; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANADD4, value, "CMINORNOMINEEGUARDIANADD4"); }
        }

        [Display(Name = "Minor nominee guardian pincode")]
        public string CMINORNOMINEEGUARDIANPINCODE
        {
            get { return _CMINORNOMINEEGUARDIANPINCODE; }
            set { SetValue<string>(ref _CMINORNOMINEEGUARDIANPINCODE, value, "CMINORNOMINEEGUARDIANPINCODE"); }
        }

        /// <summary>
        /// The branch code is stored as given. No lookup or check against a branch list happens
        /// here.
        /// </summary>
        [Display(Name = "Branch code")]
        public string CBRCODE
        {
            get { return _CBRCODE; }
            set { SetValue<string>(ref _CBRCODE, value, "CBRCODE"); }
        }

        /// <summary>
        /// The reference number has no Display label and is a free string.
        /// </summary>
        public string CREFERENCENO
        {
            get { return _CREFERENCENO; }
            set { SetValue<string>(ref _CREFERENCENO, value, "CREFERENCENO"); }
        }

        /// <summary>
        /// The first holder's alternate email. It sits beside CSHALTEMAILID and CTHALTEMAILID but
        /// is named differently.
        /// </summary>
        [Display(Name = "Alternate Email ID")]
        public string ClientAltEmailID
        {
            get { return _ClientAltEmailID; }
            set { SetValue<string>(ref _ClientAltEmailID, value, "ClientAltEmailID"); }
        }

        /// <summary>
        /// RGESS, BSDA and e-statement values are strings whose meaning is left to the code that
        /// reads them.
        /// </summary>
        [Display(Name = "RGESS")]
        public string CRGESS
        {
            get { return _CRGESS; }
            set { SetValue<string>(ref _CRGESS, value, "CRGESS"); }
        }

        [Display(Name = "BSDA")]
        public string CBSDA
        {
            get { return _CBSDA; }
            set { SetValue<string>(ref _CBSDA, value, "CBSDA"); }
        }

        [Display(Name = "E-Statement")]
        public string CESTATEMENT
        {
            get { return _CESTATEMENT; }
            set { SetValue<string>(ref _CESTATEMENT, value, "CESTATEMENT"); }
        }

        /// <summary>
        /// The first holder's annual report, email family and mobile family flags are strings. The
        /// second and third holders have matching CSH and CTH properties below.
        /// </summary>
        [Display(Name = "Is first holder Receive Annual report")]
        public string CRECEIVEANNUALREPORTS
        {
            get { return _CRECEIVEANNUALREPORTS; }
            set { SetValue<string>(ref _CRECEIVEANNUALREPORTS, value, "CRECEIVEANNUALREPORTS"); }
        }

        [Display(Name = "Is first Holder Email ID family flag")]
        public string CEMAILIDFAMILYFLAG
        {
            get { return _CEMAILIDFAMILYFLAG; }
            set { SetValue<string>(ref _CEMAILIDFAMILYFLAG, value, "CEMAILIDFAMILYFLAG"); }
        }

        [Display(Name = "Is first Holder Mobile No. family flag")]
        public string CMOBILENUMBERFAMILYFLAG
        {
            get { return _CMOBILENUMBERFAMILYFLAG; }
            set { SetValue<string>(ref _CMOBILENUMBERFAMILYFLAG, value, "CMOBILENUMBERFAMILYFLAG"); }
        }

        /// <summary>
        /// The proof of address, positive confirmation and saral values are string flags, not
        /// bools.
        /// </summary>
        [Display(Name = "Is Proof of address Submitted")]
        public string CPROOFOFADDRESSSUBMITTED
        {
            get { return _CPROOFOFADDRESSSUBMITTED; }
            set { SetValue<string>(ref _CPROOFOFADDRESSSUBMITTED, value, "CPROOFOFADDRESSSUBMITTED"); }
        }

        [Display(Name = "Is positive confirmation")]
        public string CPOSITIVECONFIRMATION
        {
            get { return _CPOSITIVECONFIRMATION; }
            set { SetValue<string>(ref _CPOSITIVECONFIRMATION, value, "CPOSITIVECONFIRMATION"); }
        }

        [Display(Name = "Is saral")]
        public string CSARAL
        {
            get { return _CSARAL; }
            set { SetValue<string>(ref _CSARAL, value, "CSARAL"); }
        }

        /// <summary>
        /// Second holder date of birth, nullable so an absent date reads as null.
        /// </summary>
        [Display(Name = "Second holder Date of Birth")]
        public Nullable<DateTime> DSHDOB
        {
            get { return _DSHDOB; }
            set { SetValue<Nullable<DateTime>>(ref _DSHDOB, value, "DSHDOB"); }
        }

        [Display(Name = "Is second holder Receive Annual report")]
        public string CSHRECEIVEANNUALREPORTS
        {
            get { return _CSHRECEIVEANNUALREPORTS; }
            set { SetValue<string>(ref _CSHRECEIVEANNUALREPORTS, value, "CSHRECEIVEANNUALREPORTS"); }
        }

        [Display(Name = "Is second Holder Email ID family flag")]
        public string CSHEMAILIDFAMILYFLAG
        {
            get { return _CSHEMAILIDFAMILYFLAG; }
            set { SetValue<string>(ref _CSHEMAILIDFAMILYFLAG, value, "CSHEMAILIDFAMILYFLAG"); }
        }

        [Display(Name = "Is second Holder Mobile No. family flag")]
        public string CSHMOBILENUMBERFAMILYFLAG
        {
            get { return _CSHMOBILENUMBERFAMILYFLAG; }
            set { SetValue<string>(ref _CSHMOBILENUMBERFAMILYFLAG, value, "CSHMOBILENUMBERFAMILYFLAG"); }
        }

        /// <summary>
        /// Third holder date of birth and flags, matching the second holder's set above.
        /// </summary>
        [Display(Name = "Third holder Date of Birth")]
        public Nullable<DateTime> DTHDOB
        {
            get { return _DTHDOB; }
            set { SetValue<Nullable<DateTime>>(ref _DTHDOB, value, "DTHDOB"); }
        }

        [Display(Name = "Is third holder Receive Annual report")]
        public string CTHRECEIVEANNUALREPORTS
        {
            get { return _CTHRECEIVEANNUALREPORTS; }
            set { SetValue<string>(ref _CTHRECEIVEANNUALREPORTS, value, "CTHRECEIVEANNUALREPORTS"); }
        }

        [Display(Name = "Is third Holder Email ID family flag")]
        public string CTHEMAILIDFAMILYFLAG
        {
            get { return _CTHEMAILIDFAMILYFLAG; }
            set { SetValue<string>(ref _CTHEMAILIDFAMILYFLAG, value, "CTHEMAILIDFAMILYFLAG"); }
        }

        [Display(Name = "Is third Holder Mobile No. family flag")]
        public string CTHMOBILENUMBERFAMILYFLAG
        {
            get { return _CTHMOBILENUMBERFAMILYFLAG; }
            set { SetValue<string>(ref _CTHMOBILENUMBERFAMILYFLAG, value, "CTHMOBILENUMBERFAMILYFLAG"); }
        }
        /// <summary>
        /// The modification closure reason has no Display label and is distinct from
        /// CCLIENTCLOSUREREASON.
        /// </summary>
        public string CLMODIFICATIONCLOSUREREASON 
        {
            get { return _CLMODIFICATIONCLOSUREREASON; }
            set { SetValue<string>(ref _CLMODIFICATIONCLOSUREREASON, value, "CLMODIFICATIONCLOSUREREASON"); }
        }

        /// <summary>
        /// The document received date is nullable and has no Display label, unlike the non-nullable
        /// DENTRYDATE.
        /// </summary>
        public Nullable<DateTime> DDOCUMENTRECEIVEDDATE 
        {
            get { return _DDOCUMENTRECEIVEDDATE; }
            set { SetValue<Nullable<DateTime>>(ref _DDOCUMENTRECEIVEDDATE, value, "DDOCUMENTRECEIVEDDATE"); }
        }

        /// <summary>
        /// First, second and third holder Aadhaar numbers are strings, so leading zeros and any
        /// grouping spaces are kept.
        /// </summary>
        [Display(Name = "First Holder Aadhar Card")]
        public string CAADHAARCARD
        {
            get { return _CAADHAARCARD; }
            set { SetValue<string>(ref _CAADHAARCARD, value, "CAADHAARCARD"); }
        }

        [Display(Name = "Second Holder Aadhar Card")]
        public string CSHAADHAARCARD
        {
            get { return _CSHAADHAARCARD; }
            set { SetValue<string>(ref _CSHAADHAARCARD, value, "CSHAADHAARCARD"); }
        }

        [Display(Name = "Third Holder Aadhar Card")]
        public string CTHAADHAARCARD
        {
            get { return _CTHAADHAARCARD; }
            set { SetValue<string>(ref _CTHAADHAARCARD, value, "CTHAADHAARCARD"); }
        }

        [Display(Name = "UPI ID")]
        public string CUPIID
        {
            get { return _CUPIID; }
            set { SetValue<string>(ref _CUPIID, value, "CUPIID"); }
        }

        /// <summary>
        /// Aadhaar authentication status and the reason for not updating Aadhaar come as string
        /// pairs, one pair per holder. Nothing here requires the reason only when authentication is
        /// absent.
        /// </summary>
        [Display(Name = "Aadhaar Authenticated with UIDAI for First Holder")]
        public string CAADHAARAUTHENTICATEDWITHUIDAI
        {
            get { return _CAADHAARAUTHENTICATEDWITHUIDAI; }
            set { SetValue<string>(ref _CAADHAARAUTHENTICATEDWITHUIDAI, value, "CAADHAARAUTHENTICATEDWITHUIDAI"); }
        }

        [Display(Name = "Reason for Non-Updation of Aadhaar of First Holder")]
        public string CREASONFORNONUPDATIONOFAADHAAR
        {
            get { return _CREASONFORNONUPDATIONOFAADHAAR; }
            set { SetValue<string>(ref _CREASONFORNONUPDATIONOFAADHAAR, value, "CREASONFORNONUPDATIONOFAADHAAR"); }
        }

        [Display(Name = "Aadhaar Authenticated with UIDAI for Second Holder")]
        public string CSHAADHAARAUTHWITHUIDAI
        {
            get { return _CSHAADHAARAUTHWITHUIDAI; }
            set { SetValue<string>(ref _CSHAADHAARAUTHWITHUIDAI, value, "CSHAADHAARAUTHWITHUIDAI"); }
        }

        [Display(Name = "Reason for Non-Updation of Aadhaar of Second Holder")]
        public string CSHREASONFORNONUPOFAADHAAR
        {
            get { return _CSHREASONFORNONUPOFAADHAAR; }
            set { SetValue<string>(ref _CSHREASONFORNONUPOFAADHAAR, value, "CSHREASONFORNONUPOFAADHAAR"); }
        }

        [Display(Name = "Aadhaar Authenticated with UIDAI for Third Holder")]
        public string CTHAADHAARAUTHWITHUIDAI
        {
            get { return _CTHAADHAARAUTHWITHUIDAI; }
            set { SetValue<string>(ref _CTHAADHAARAUTHWITHUIDAI, value, "CTHAADHAARAUTHWITHUIDAI"); }
        }

        [Display(Name = "Reason for Non-Updation of Aadhaar of Third Holder")]
        public string CTHREASONFORNONUPOFAADHAAR
        {
            get { return _CTHREASONFORNONUPOFAADHAAR; }
            set { SetValue<string>(ref _CTHREASONFORNONUPOFAADHAAR, value, "CTHREASONFORNONUPOFAADHAAR"); }
        }

        /// <summary>
        /// Nullable long count of coparceners or members. It is not compared with the size of
        /// clientCoparcener, so the two can differ.
        /// </summary>
        [Display(Name = "Number of Coparceners / Members")]
        public long? NNUMBEROFCOPARCENERSORMEMBERS
        {
            get { return _NNUMBEROFCOPARCENERSORMEMBERS; }
            set { SetValue<long?>(ref _NNUMBEROFCOPARCENERSORMEMBERS, value, "NNUMBEROFCOPARCENERSORMEMBERS"); }
        }

        [Display(Name = "Date of Formation")]
        public Nullable<DateTime> DDATEOFFORMATION
        {
            get { return _DDATEOFFORMATION; }
            set { SetValue<Nullable<DateTime>>(ref _DDATEOFFORMATION, value, "DDATEOFFORMATION"); }
        }

        /// <summary>
        /// The ancestral flag and Karta gender are nullable ints. Null means unset, and any int
        /// value is accepted.
        /// </summary>
        [Display(Name = "Ancestral Flag")]
        public int? NANCESTRALFLAG
        {
            get { return _NANCESTRALFLAG; }
            set { SetValue<int?>(ref _NANCESTRALFLAG, value, "NANCESTRALFLAG"); }
        }

        [Display(Name = "Name of Karta")]
        public string CNAMEOFKARTA
        {
            get { return _CNAMEOFKARTA; }
            set { SetValue<string>(ref _CNAMEOFKARTA, value, "CNAMEOFKARTA"); }
        }

        [Display(Name = "Fathers Name of Karta")]
        public string CFATHERSNAMEOFKARTA
        {
            get { return _CFATHERSNAMEOFKARTA; }
            set { SetValue<string>(ref _CFATHERSNAMEOFKARTA, value, "CFATHERSNAMEOFKARTA"); }
        }

        [Display(Name = "Gender of Karta")]
        public int? NGENDEROFKARTA
        {
            get { return _NGENDEROFKARTA; }
            set { SetValue<int?>(ref _NGENDEROFKARTA, value, "NGENDEROFKARTA"); }
        }

        /// <summary>
        /// The format string shows the date year first with a zero-padded month and day, so the 5th
        /// day of the 3rd month of 1980 appears as 1980/03/05. The "/" is the current culture's
        /// date separator, so a culture using "-" gives 1980-03-05. With ApplyFormatInEditMode left
        /// at false, the format applies to display only.
        /// </summary>
        [Display(Name = "DOB of Karta")]
        [DisplayFormat(DataFormatString = "{0:yyyy/MM/dd}")]
        public Nullable<DateTime> DDOBOFKARTA
        {
            get { return _DDOBOFKARTA; }
            set { SetValue<Nullable<DateTime>>(ref _DDOBOFKARTA, value, "DDOBOFKARTA"); }
        }

        [Display(Name = "PAN of Karta")]
        public string CPANOFKARTA
        {
            get { return _CPANOFKARTA; }
            set { SetValue<string>(ref _CPANOFKARTA, value, "CPANOFKARTA"); }
        }

        /// <summary>
        /// Nullable long, so a 12-digit Aadhaar fits but a leading zero would be dropped. The
        /// holder Aadhaar values, by contrast, are strings.
        /// </summary>
        [Display(Name = "AADHAAR of Karta")]
        public long? NAADHAAROFKARTA
        {
            get { return _NAADHAAROFKARTA; }
            set { SetValue<long?>(ref _NAADHAAROFKARTA, value, "NAADHAAROFKARTA"); }
        }

        /// <summary>
        /// Name of a coparcener file, stored only as text. No file is opened or checked here.
        /// </summary>
        [Display(Name = "COPARCENER FILE NAME")]
        public string CCOPARCENERFILENAME
        {
            get { return _CCOPARCENERFILENAME; }
            set { SetValue<string>(ref _CCOPARCENERFILENAME, value, "CCOPARCENERFILENAME"); }
        }        

        /// <summary>
        /// From here on, each field is declared next to its property instead of in the block at the
        /// top. The setters follow the same SetValue pattern, with the property name passed as a
        /// literal.
        /// </summary>
        private ApproveType _type;
        [Display(Name = "type")]
        public ApproveType type
        {
            get { return _type; }
            set { SetValue<ApproveType>(ref _type, value, "type"); }
        }

        /// <summary>
        /// The GSEC IDT value is a free string.
        /// </summary>
        private string _CGSECIDT;
        [Display(Name = "GSEC IDT")]
        public string CGSECIDT
        {
            get { return _CGSECIDT; }
            set { SetValue<string>(ref _CGSECIDT, value, "CGSECIDT"); }
        }

        /// <summary>
        /// Virtual IDs for the Karta, each holder and each nominee are strings. Every one has its
        /// own field, so setting one leaves the rest untouched.
        /// </summary>
        private string _CKARTAVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  Karta")]
        public string CKARTAVIRTUALID
        {
            get { return _CKARTAVIRTUALID; }
            set { SetValue<string>(ref _CKARTAVIRTUALID, value, "CKARTAVIRTUALID"); } 
        }

        private string _CFIRSTHOLDERVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  First Holder")]
        public string CFIRSTHOLDERVIRTUALID 
        {
            get { return _CFIRSTHOLDERVIRTUALID; }
            set { SetValue<string>(ref _CFIRSTHOLDERVIRTUALID, value, "CFIRSTHOLDERVIRTUALID"); } 
        }

        private string _CSECONDHOLDERVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  Second Holder")]
        public string CSECONDHOLDERVIRTUALID 
        {
            get { return _CSECONDHOLDERVIRTUALID; }
            set { SetValue<string>(ref _CSECONDHOLDERVIRTUALID, value, "CSECONDHOLDERVIRTUALID"); } 
        }

        private string _CTHIRDHOLDERVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  Third Holder")]
        public string CTHIRDHOLDERVIRTUALID
        {
            get { return _CTHIRDHOLDERVIRTUALID; }
            set { SetValue<string>(ref _CTHIRDHOLDERVIRTUALID, value, "CTHIRDHOLDERVIRTUALID"); } 
        }

        /// <summary>
        /// Nominee virtual IDs for the first, second and third nominees follow the holder virtual
        /// IDs above and use the same string pattern.
        /// </summary>
        private string _CFIRSTNOMINEEVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  First Nominee")]
        public string CFIRSTNOMINEEVIRTUALID 
        {
            get { return _CFIRSTNOMINEEVIRTUALID; }
            set { SetValue<string>(ref _CFIRSTNOMINEEVIRTUALID, value, "CFIRSTNOMINEEVIRTUALID"); } 
        }

        private string _CSECONDNOMINEEVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  Second Nominee")]
        public string CSECONDNOMINEEVIRTUALID 
        {
            get { return _CSECONDNOMINEEVIRTUALID; }
            set { SetValue<string>(ref _CSECONDNOMINEEVIRTUALID, value, "CSECONDNOMINEEVIRTUALID"); } 
        }

        private string _CTHIRDNOMINEEVIRTUALID;
        [Display(Name = "Virtual ID (VID) Of  Third Nominee")]
        public string CTHIRDNOMINEEVIRTUALID
        {
            get { return _CTHIRDNOMINEEVIRTUALID; }
            set { SetValue<string>(ref _CTHIRDNOMINEEVIRTUALID, value, "CTHIRDNOMINEEVIRTUALID"); } 
        }
    }
}
