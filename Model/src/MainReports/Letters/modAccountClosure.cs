/*
 * Holds one flat record of client, holder, nominee, guardian, bank, cheque, billing and
 * power-of-attorney values, each kept in a private backing field and exposed through a public
 * property. Every getter returns its backing field directly, and every setter passes that field by
 * reference to the inherited SetValue of modBase<modAccountClosure>, together with the property's
 * own name as a string literal. No property computes, validates or cross-checks another one.
 * Related values, such as the per-line addresses and the whole-address strings, or the cheque
 * start, end and total, agree only when the caller fills them consistently. Most properties carry
 * a Display attribute whose Name is the property name in lower case, while ADDRESS,
 * CORRESPONDINGADDRESS, BANKADDRESS and CFEESCODE carry none.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.MainReports.Letters;
using Model.Settings;
#endregion

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Model exposed for the Account Closure Letter
    /// </summary>
    public class modAccountClosure : modBase<modAccountClosure>
    {
        #region Private Variables
        /// <summary>
        /// Every backing field starts at its language default: null for string and DateTime?
        /// fields, and 0 for int fields. Reading a property before anything assigns it returns that
        /// default rather than throwing.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// Address lines are kept one field per line. An address shorter than four lines leaves the
        /// later fields null or empty, and nothing here shifts lines up to close the gap.
        /// </summary>
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        /// <summary>
        /// Pincodes are strings, so a value with a leading zero such as "012345" keeps all six
        /// characters, whereas an int would hold 12345 and print only five digits.
        /// </summary>
        private string _CCLIENTPINCODE;
        /// <summary>
        /// Phone, fax and mobile fields are strings too, which keeps spaces, hyphens and any
        /// leading plus sign or zero exactly as supplied.
        /// </summary>
        private string _CFORCORRPHONENO;
        private string _CTAXDEDUCTIONSTATUS;
        private string _CITPANNUMBER;
        private string _CEMAILADDRESS;
        private string _CDPINTERNALREFERENCENO;
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;
        private string _CSECONDHOLDERNAME;
        /// <summary>
        /// The closure date is nullable, so a record with no closure date reads as null. A
        /// non-nullable DateTime would instead default to DateTime.MinValue and could be printed as
        /// if it were a real date.
        /// </summary>
        private DateTime? _DACCOUNTCLOSUREDATE;
        private string _CTHIRDHOLDERNAME;
        private string _CDPSTATUSDESCRIPTION;
        private string _CCUSTOMERSTATUS;
        private string _CCLIENTMOBILENO;
        private DateTime? _DACCOUNTOPENINGDATE;
        /// <summary>
        /// Integer fields such as this one default to 0, so a stored 0 and a value that was never
        /// set look the same to anyone reading the property.
        /// </summary>
        private int _NFIRMNUMBER;
        private string _CUSTOMERSUBSTATUS;
        private string _CCUSTOMERCATEGORY;
        private string _CFORCORRADDRESS1;
        private string _CFORCORRADDRESS2;
        private string _CFORCORRADDRESS3;
        private string _CFORCORRADDRESS4;
        private string _CFORCORRPINCODE;
        private string _CFORCORRFAXNO;
        /// <summary>
        /// The bank account type is kept both as this description string and as the int
        /// _NBANKACCOUNTTYPE further down. The two are assigned independently, and nothing keeps
        /// them in agreement.
        /// </summary>
        private string _CBANKACCOUNTTYPEDESC;
        private string _CBANKACCOUNTNUMBER;
        private string _CBANKMICRCODE;
        private string _CBANKNAME;
        private string _CBANKADDRESS1;
        private string _CBANKADDRESS2;
        private string _CBANKADDRESS3;
        private string _CBANKADDRESS4;
        private string _CBANKPINCODE;
        private string _CSEBIROCREGISTRATIONNO;
        private string _CRBIREFERENCENO;
        /// <summary>
        /// Like the other date fields, this approval date is nullable, so a missing date can be
        /// told apart from a real one.
        /// </summary>
        private DateTime? _DRBIAPPROVALDATE;
        private string _CNOMINEENAME;
        private string _CNOMINEEADDRESS1;
        private string _CNOMINEEADDRESS2;
        private string _CNOMINEEADDRESS3;
        private string _CNOMINEEADDRESS4;
        private string _CNOMINEEPINCODE;
        private string _CBRANCHCODE;
        /// <summary>
        /// _NROWID and _INDEX are separate ints, and neither setter touches the other. A caller
        /// that numbers rows must fill both if both are read.
        /// </summary>
        private int _NROWID;
        private int _INDEX;
        /// <summary>
        /// The three cheque fields are independent ints. With a start of 101 and an end of 150,
        /// _NTOTALCHEQUES keeps whatever was last assigned (0 if never), because no setter derives
        /// it from the range.
        /// </summary>
        private int _NSTARTCHEQUENO;
        private int _NTOTALCHEQUES;
        private int _NENDCHEQUENO;
        private string _CFAMILYCODE;
        private string _CSTATUSFLAG;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        /// <summary>
        /// Customer status, sub-status and category exist both as text fields above and as int code
        /// fields here and below. Each text and code pair is filled separately, so one can change
        /// without the other.
        /// </summary>
        private int _NCUSTOMERSTATUSCODE;
        private int _NCUSTOMERSUBSTATUSCODE;
        private string _CCLIENTSHORTNAME;
        private int _NCUSTOMEROCCUPATION;
        private string _CFATHERHUSBANDNAME;
        private string _CMAPIN;
        private string _CPOAFLAG;
        private string _CCORRESPONDINGBPID;
        private string _CSTANDINGINSTRUCTION;
        /// <summary>
        /// _DDATEOFBIRTH and _CLIENTDOB further down are two separate nullable dates; assigning one
        /// leaves the other unchanged.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        private string _CGUARDIANNAME;
        private string _CMINOR;
        private string _CGUARDIANADDRESS1;
        private string _CGUARDIANADDRESS2;
        private string _CGUARDIANADDRESS3;
        private string _CGUARDIANADDRESS4;
        private string _CGUARDIANPINCODE;
        /// <summary>
        /// From here the SH- and TH-prefixed fields repeat values that also exist without a prefix,
        /// for example _CSHMAPIN and _CTHMAPIN beside _CMAPIN, or _CSHITPANNUMBER and
        /// _CTHITPANNUMBER beside _CITPANNUMBER. Each is its own field behind its own property, so
        /// filling one set never fills another.
        /// </summary>
        private string _CSHEMAIL;
        private string _CTHEMAIL;
        private string _CSHMOBILENO;
        private string _CTHMOBILENO;
        private string _CSHMAPIN;
        private string _CTHMAPIN;
        private string _CSHSMSFLAG;
        private string _CTHSMSFLAG;
        private string _CSHITPANNUMBER;
        private string _CTHITPANNUMBER;
        private DateTime? _DNOMINEEMINORDOB;
        private string _CCUSTOMEROCCUPATIONTYPE;
        /// <summary>
        /// The authorised-sign counts follow the same unprefixed, SH and TH pattern as ints, so
        /// each of the three defaults to 0 independently of the others.
        /// </summary>
        private int _NAUTHORISEDSIGN;
        private int _NSHAUTHORISEDSIGN;
        private int _NTHAUTHORISEDSIGN;
        private DateTime? _DGUARDIANDOB;
        private string _CMAKER;
        private string _CSPEEDEPASSUSER;
        private string _CSPEEDESCUSER;
        private DateTime? _DSPEEDEACTDATE;
        /// <summary>
        /// The billing frequency is stored as a bare int code with no range check, so any value,
        /// including 0 or a negative number, is kept as given.
        /// </summary>
        private int _NBILLFREQUENCY;
        private string _COMITBILL;
        private string _COMITTRANSACTIONSTATEMENT;
        private string _COMITBOHOLDINGSTATEMENT;
        private string _CBILLINGDESCRIPTION;
        private string _CSIGNSCANNED;
        private string _CFINANCETRANSFER;
        /// <summary>
        /// The interest rate and advance amount are ints, so they hold only whole numbers from
        /// -2,147,483,648 to 2,147,483,647. A rate such as 7.5 must be converted by the caller, and
        /// an explicit (int) cast would store 7.
        /// </summary>
        private int _NRATEOFINTEREST;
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
        private string _CAADHAARCARD;
        private string _CSHAADHAARCARD;
        private string _CTHAADHAARCARD;
        /// <summary>
        /// The POA ID, name, type, status, minimum-sign and sign-type fields occur three times
        /// (unprefixed, SH and TH), and none of the three sets reads from another.
        /// </summary>
        private string _CPOAID;
        private string _CPOANAME;
        private DateTime? _DACTIVATIONDATE;
        private string _CPOATYPE;
        private int _NMINNOOFSIGN;
        private string _CSIGNTYPE;
        private string _CSHPOAID;
        private string _CSHPOANAME;
        private string _CSHPOATYPE;
        private int _NSHMINNOOFSIGN;
        private string _CSHSIGNTYPE;
        private string _CTHPOAID;
        private string _CTHPOANAME;
        private string _CTHPOATYPE;
        private string _CPOASTATUS;
        private int _NTHMINNOOFSIGN;
        private string _CTHSIGNTYPE;
        private string _CSHPOASTATUS;
        private string _CTHPOASTATUS;
        /// <summary>
        /// _CFEESCODE backs the last property of the class, which like the three whole-address
        /// properties has no Display attribute.
        /// </summary>
        private string _CFEESCODE;
        private int _NBOOKNUMBER;
        private string _CLDCLIENTCODE;
        private string _CCLIENTSTATUS;
        private int _NBANKACCOUNTTYPE;
        private int _NCUSTOMERCATEGORYCODE;
        private string _CSMSFLAG;
        /// <summary>
        /// _CNOMINEEGAURDIAN here and _CNOMINEEGUARDIAN below are distinct fields behind distinct
        /// properties, so a value written through one is not visible through the other.
        /// </summary>
        private string _CNOMINEEGAURDIAN;
        /// <summary>
        /// _CLIENTDOB is a nullable date kept apart from _DDATEOFBIRTH; the two can hold different
        /// values or one can be null while the other is set.
        /// </summary>
        private DateTime? _CLIENTDOB;
        private string _CBENSTATUSCHANGEREASON;
        private string _CSHFATHERHUSBANDNAME;
        private string _CTHFATHERHUSBANDNAME;
        private string _CNOMINEEMINOR;
        private string _CFORCORRFLAG;
        private string _CNOMINEEGUARDIAN;

        /// <summary>
        /// These three fields hold a whole address as one string, apart from the per-line fields
        /// above. Setting CCLIENTADDRESS1 through CCLIENTADDRESS4 leaves _ADDRESS as it was, and
        /// setting ADDRESS leaves the lines as they were.
        /// </summary>
        private string _ADDRESS;
        private string _CORRESPONDINGADDRESS;
        private string _BANKADDRESS;

        #endregion

        #region Public Properties

        /// <summary>
        /// Get set for ADDRESS
        /// </summary>
        public string ADDRESS
        {
            // Returns the stored string as is, with no joining of the per-line fields and no
            // fallback. An unset ADDRESS therefore reads as null even when CCLIENTADDRESS1 holds
            // text.
            get
            {
                return _ADDRESS;
            }

            // Unlike most properties here, ADDRESS has no Display attribute, so looking up a
            // DisplayAttribute on this property finds none.
            set
            {
                // The literal "ADDRESS" is the only name SetValue receives for this field. As in
                // every setter of this class, the literal matches the property name and should be
                // renamed along with it.
                SetValue(ref _ADDRESS, value, "ADDRESS");
            }
        }


        /// <summary>
        /// Get set for CORRESPONDINGADDRESS
        /// </summary>
        public string CORRESPONDINGADDRESS
        {
            // Reads the whole correspondence address, which is stored apart from CFORCORRADDRESS1
            // through CFORCORRADDRESS4 and is never rebuilt from them here.
            get
            {
                return _CORRESPONDINGADDRESS;
            }

            set
            {
                // This setter changes only its own field. A caller that updates the correspondence
                // lines must set this value as well if both forms are shown.
                SetValue(ref _CORRESPONDINGADDRESS, value, "CORRESPONDINGADDRESS");
            }
        }

        /// <summary>
        /// Get set for BANKADDRESS
        /// </summary>
        public string BANKADDRESS
        {
            // The bank address read here is independent of the CBANKADDRESS lines and
            // CBANKPINCODE, so the two forms can disagree when only one of them is updated.
            get
            {
                return _BANKADDRESS;
            }

            set
            {
                // This is the third property without a Display attribute. Its write still goes
                // through SetValue with the matching literal, exactly as every other setter does.
                SetValue(ref _BANKADDRESS, value, "BANKADDRESS");
            }
        }
        /// <summary>
        /// Get set for INDEX
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            // INDEX is an int, so an instance that was never numbered reports 0, the same value as
            // a row deliberately numbered 0.
            get
            {
                return _INDEX;
            }

            set
            {
                // No bounds or uniqueness check runs before SetValue, so negative or repeated
                // index values are passed on as given.
                SetValue(ref _INDEX, value, "INDEX");
            }
        }
        /// <summary>
        /// Get set for CCLIENTBOID
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            // Returns the stored identifier unchanged. Because it is a string, any leading zeros
            // and its exact length survive.
            get
            {
                return _CCLIENTBOID;
            }

            set
            {
                // The identifier is neither trimmed nor format-checked here. Whatever string
                // arrives, including null or empty, is handed to SetValue.
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        /// <summary>
        /// Get set for CCLIENTNAME
        /// </summary>
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            // The full client name is kept apart from CCLIENTSHORTNAME, and neither value is
            // derived from the other.
            get
            {
                return _CCLIENTNAME;
            }

            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        /// <summary>
        /// Get set for CCLIENTADDRESS1
        /// </summary>
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            // This is the first of four client address lines. Together with CCLIENTPINCODE they
            // form the line-by-line client address, which is separate from ADDRESS.
            get
            {
                return _CCLIENTADDRESS1;
            }

            set
            {
                SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1");
            }
        }

        /// <summary>
        /// Get set for CCLIENTADDRESS2
        /// </summary>
        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get
            {
                return _CCLIENTADDRESS2;
            }

            set
            {
                SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2");
            }
        }
        /// <summary>
        /// Get set for CTAXDEDUCTIONSTATUS
        /// </summary>
        [Display(Name = "ctaxdeductionstatus")]
        public string CTAXDEDUCTIONSTATUS
        {
            // The tax deduction status is free text, and nothing here limits it to a fixed set of
            // values.
            get
            {
                return _CTAXDEDUCTIONSTATUS;
            }

            set
            {
                SetValue(ref _CTAXDEDUCTIONSTATUS, value, "CTAXDEDUCTIONSTATUS");
            }
        }

        /// <summary>
        /// Get set for CCLIENTADDRESS3
        /// </summary>
        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            // The third client address line is returned as stored, with no padding or trimming.
            get
            {
                return _CCLIENTADDRESS3;
            }

            set
            {
                SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3");
            }
        }
        /// <summary>
        /// Get set for CITPANNUMBER
        /// </summary>
        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            // This is the unprefixed ITPANNUMBER value. CSHITPANNUMBER and CTHITPANNUMBER hold the
            // same kind of value in their own separate fields.
            get
            {
                return _CITPANNUMBER;
            }

            set
            {
                SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER");
            }
        }

        /// <summary>
        /// Get set for CCLIENTADDRESS4
        /// </summary>
        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            // This is the fourth and last client address line. There is no fifth field, so any
            // text beyond four lines has to be merged into these by the caller.
            get
            {
                return _CCLIENTADDRESS4;
            }

            set
            {
                SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4");
            }
        }

        /// <summary>
        /// Get set for CFORCORRPHONENO
        /// </summary>
        [Display(Name = "cforcorrphoneno")]
        public string CFORCORRPHONENO
        {
            // The correspondence phone number is stored apart from CCLIENTTELEPHONENO and
            // CCLIENTMOBILENO, and the three are never cross-filled.
            get
            {
                return _CFORCORRPHONENO;
            }

            set
            {
                SetValue(ref _CFORCORRPHONENO, value, "CFORCORRPHONENO");
            }
        }
        /// <summary>
        /// Get set for CEMAILADDRESS
        /// </summary>
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            // This is the unprefixed email address. CSHEMAIL and CTHEMAIL hold their own values
            // and are not copied from this one.
            get
            {
                return _CEMAILADDRESS;
            }

            set
            {
                SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS");
            }
        }

        /// <summary>
        /// Get set for CDPINTERNALREFERENCENO
        /// </summary>
        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO
        {
            // The internal reference number is held as text, so alphanumeric values and leading
            // zeros pass through unchanged.
            get
            {
                return _CDPINTERNALREFERENCENO;
            }

            set
            {
                SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO");
            }
        }

        /// <summary>
        /// Get set for CCLIENTTELEPHONENO
        /// </summary>
        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            // The telephone number is returned as given. No normalisation of spaces or country
            // prefixes happens in this property.
            get
            {
                return _CCLIENTTELEPHONENO;
            }

            set
            {
                SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO");
            }
        }

        /// <summary>
        /// Get set for CCLIENTFAXNO
        /// </summary>
        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            // The client fax is a separate string from CFORCORRFAXNO, so the client and
            // correspondence fax numbers can differ.
            get
            {
                return _CCLIENTFAXNO;
            }

            set
            {
                SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO");
            }
        }
        /// <summary>
        /// Get set for CSECONDHOLDERNAME
        /// </summary>
        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME
        {
            // The second holder's name is stored only in this field, and no other property reads
            // or copies it.
            get
            {
                return _CSECONDHOLDERNAME;
            }

            set
            {
                SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME");
            }
        }

        /// <summary>
        /// Get set for DACCOUNTCLOSUREDATE
        /// </summary>
        [Display(Name = "daccountclosuredate")]
        public DateTime? DACCOUNTCLOSUREDATE
        {
            // Returns null when no closure date has been stored. Calling .Value on that null
            // throws InvalidOperationException, so formatting code must test HasValue first.
            get
            {
                return _DACCOUNTCLOSUREDATE;
            }

            set
            {
                // Because the parameter is DateTime?, assigning null goes through SetValue just
                // like assigning a date, which is how a closure date is cleared.
                SetValue(ref _DACCOUNTCLOSUREDATE, value, "DACCOUNTCLOSUREDATE");
            }
        }

        /// <summary>
        /// Get set for CTHIRDHOLDERNAME
        /// </summary>
        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME
        {
            // The third holder's name is independent of every TH-prefixed field; filling one does
            // not fill the others.
            get
            {
                return _CTHIRDHOLDERNAME;
            }

            set
            {
                SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME");
            }
        }
        /// <summary>
        /// Get set for CDPSTATUSDESCRIPTION
        /// </summary>
        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            // The status description is text kept apart from the coded status fields, and no
            // lookup links the two.
            get
            {
                return _CDPSTATUSDESCRIPTION;
            }

            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }
        /// <summary>
        /// Get set for CCLIENTSTATUS
        /// </summary>
        [Display(Name = "cclientstatus")]
        public string CCLIENTSTATUS
        {
            // CCLIENTSTATUS, CCUSTOMERSTATUS and CSTATUSFLAG are three independent strings;
            // setting one does not update the others.
            get
            {
                return _CCLIENTSTATUS;
            }

            set
            {
                SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS");
            }
        }
        /// <summary>
        /// Get set for CCUSTOMERSTATUS
        /// </summary>
        [Display(Name = "ccustomerstatus")]
        public string CCUSTOMERSTATUS
        {
            // This is the text form of the customer status. The matching int code lives in
            // NCUSTOMERSTATUSCODE and is assigned separately.
            get
            {
                return _CCUSTOMERSTATUS;
            }

            set
            {
                SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS");
            }
        }
        /// <summary>
        /// Get set for CCLIENTPINCODE
        /// </summary>
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            // The client pincode is kept as text, so a value such as "012345" comes back with its
            // leading zero.
            get
            {
                return _CCLIENTPINCODE;
            }

            set
            {
                SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE");
            }
        }
        /// <summary>
        /// Get set for CCLIENTMOBILENO
        /// </summary>
        [Display(Name = "cclientmobileno")]
        public string CCLIENTMOBILENO
        {
            // The client mobile number is kept apart from CSHMOBILENO and CTHMOBILENO, so each
            // number is set on its own.
            get
            {
                return _CCLIENTMOBILENO;
            }

            set
            {
                SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO");
            }
        }

        /// <summary>
        /// Get set for DACCOUNTOPENINGDATE
        /// </summary>
        [Display(Name = "daccountopeningdate")]
        public DateTime? DACCOUNTOPENINGDATE
        {
            // The opening date is nullable like the closure date. Nothing checks that it falls
            // before DACCOUNTCLOSUREDATE, so an opening date later than the closure date is stored
            // as given.
            get
            {
                return _DACCOUNTOPENINGDATE;
            }

            set
            {
                SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE");
            }
        }
        /// <summary>
        /// Get set for NFIRMNUMBER
        /// </summary>
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            // NFIRMNUMBER defaults to 0, and no check ties it to any other field in the record.
            get
            {
                return _NFIRMNUMBER;
            }

            set
            {
                SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
            }
        }
        /// <summary>
        /// Get set for CUSTOMERSUBSTATUS
        /// </summary>
        [Display(Name = "customersubstatus")]
        public string CUSTOMERSUBSTATUS
        {
            // The sub-status text is paired with the int NCUSTOMERSUBSTATUSCODE, and the two are
            // set independently.
            get
            {
                return _CUSTOMERSUBSTATUS;
            }

            set
            {
                SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS");
            }
        }
        /// <summary>
        /// Get set for CCUSTOMERCATEGORY
        /// </summary>
        [Display(Name = "ccustomercategory")]
        public string CCUSTOMERCATEGORY
        {
            // The category text is paired with NCUSTOMERCATEGORYCODE, and a change to either
            // leaves the other as it was.
            get
            {
                return _CCUSTOMERCATEGORY;
            }

            set
            {
                SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY");
            }
        }
        /// <summary>
        /// Get set for CFORCORRADDRESS1
        /// </summary>
        [Display(Name = "cforcorraddress1")]
        public string CFORCORRADDRESS1
        {
            // This is the first correspondence address line. CFORCORRFLAG is a separate string and
            // does not change which address any of these properties returns.
            get
            {
                return _CFORCORRADDRESS1;
            }

            set
            {
                SetValue(ref _CFORCORRADDRESS1, value, "CFORCORRADDRESS1");
            }
        }

        /// <summary>
        /// Get set for CFORCORRADDRESS2
        /// </summary>
        [Display(Name = "cforcorraddress2")]
        public string CFORCORRADDRESS2
        {
            // The second correspondence line is stored and returned exactly as supplied.
            get
            {
                return _CFORCORRADDRESS2;
            }

            set
            {
                SetValue(ref _CFORCORRADDRESS2, value, "CFORCORRADDRESS2");
            }
        }

        /// <summary>
        /// Get set for CFORCORRADDRESS3
        /// </summary>
        [Display(Name = "cforcorraddress3")]
        public string CFORCORRADDRESS3
        {
            get
            {
                return _CFORCORRADDRESS3;
            }

            set
            {
                SetValue(ref _CFORCORRADDRESS3, value, "CFORCORRADDRESS3");
            }
        }

        /// <summary>
        /// Get set for CFORCORRADDRESS4
        /// </summary>
        [Display(Name = "cforcorraddress4")]
        public string CFORCORRADDRESS4
        {
            // This is the fourth correspondence line. CORRESPONDINGADDRESS is not rebuilt when any
            // of these four lines change.
            get
            {
                return _CFORCORRADDRESS4;
            }

            set
            {
                SetValue(ref _CFORCORRADDRESS4, value, "CFORCORRADDRESS4");
            }
        }
        /// <summary>
        /// Get set for CFORCORRPINCODE
        /// </summary>
        [Display(Name = "cforcorrpincode")]
        public string CFORCORRPINCODE
        {
            // The correspondence pincode is kept as text, so it keeps leading zeros just as
            // CCLIENTPINCODE does.
            get
            {
                return _CFORCORRPINCODE;
            }

            set
            {
                SetValue(ref _CFORCORRPINCODE, value, "CFORCORRPINCODE");
            }
        }
        /// <summary>
        /// Get set for CFORCORRFAXNO
        /// </summary>
        [Display(Name = "cforcorrfaxno")]
        public string CFORCORRFAXNO
        {
            // The correspondence fax is independent of CCLIENTFAXNO and of CFORCORRPHONENO.
            get
            {
                return _CFORCORRFAXNO;
            }

            set
            {
                SetValue(ref _CFORCORRFAXNO, value, "CFORCORRFAXNO");
            }
        }
        /// <summary>
        /// Get set for CBANKACCOUNTTYPEDESC
        /// </summary>
        [Display(Name = "cbankaccounttypedesc")]
        public string CBANKACCOUNTTYPEDESC
        {
            // The account type is held here as description text. Its numeric form is
            // NBANKACCOUNTTYPE, and a change to one is not reflected in the other.
            get
            {
                return _CBANKACCOUNTTYPEDESC;
            }

            set
            {
                SetValue(ref _CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC");
            }
        }

        /// <summary>
        /// Get set for CBANKACCOUNTNUMBER
        /// </summary>
        [Display(Name = "cbankaccountnumber")]
        public string CBANKACCOUNTNUMBER
        {
            // The bank account number is a string, so any leading zeros are kept intact, which an
            // integer type would drop.
            get
            {
                return _CBANKACCOUNTNUMBER;
            }

            set
            {
                SetValue(ref _CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER");
            }
        }
        /// <summary>
        /// Get set for CBANKMICRCODE
        /// </summary>
        [Display(Name = "cbankmicrcode")]
        public string CBANKMICRCODE
        {
            // The MICR code is stored as text with no length or digit check.
            get
            {
                return _CBANKMICRCODE;
            }

            set
            {
                SetValue(ref _CBANKMICRCODE, value, "CBANKMICRCODE");
            }
        }
        /// <summary>
        /// Get set for CBANKNAME
        /// </summary>
        [Display(Name = "cbankname")]
        public string CBANKNAME
        {
            // The bank name is stored independently of CIFSCCODE and of the bank address fields.
            get
            {
                return _CBANKNAME;
            }

            set
            {
                SetValue(ref _CBANKNAME, value, "CBANKNAME");
            }
        }

        /// <summary>
        /// Get set for CBANKADDRESS1
        /// </summary>
        [Display(Name = "cbankaddress1")]
        public string CBANKADDRESS1
        {
            // This is the first bank address line. BANKADDRESS holds a whole-address string
            // separately and is not updated from these lines.
            get
            {
                return _CBANKADDRESS1;
            }

            set
            {
                SetValue(ref _CBANKADDRESS1, value, "CBANKADDRESS1");
            }
        }
        /// <summary>
        /// Get set for CBANKADDRESS2
        /// </summary>
        [Display(Name = "cbankaddress2")]
        public string CBANKADDRESS2
        {
            get
            {
                return _CBANKADDRESS2;
            }

            set
            {
                SetValue(ref _CBANKADDRESS2, value, "CBANKADDRESS2");
            }
        }
        /// <summary>
        /// Get set for CBANKADDRESS3
        /// </summary>
        [Display(Name = "cbankaddress3")]
        public string CBANKADDRESS3
        {
            get
            {
                return _CBANKADDRESS3;
            }

            set
            {
                SetValue(ref _CBANKADDRESS3, value, "CBANKADDRESS3");
            }
        }

        /// <summary>
        /// Get set for CBANKADDRESS4
        /// </summary>
        [Display(Name = "cbankaddress4")]
        public string CBANKADDRESS4
        {
            // This is the last bank address line. Together with CBANKPINCODE it completes the
            // line-by-line bank address.
            get
            {
                return _CBANKADDRESS4;
            }

            set
            {
                SetValue(ref _CBANKADDRESS4, value, "CBANKADDRESS4");
            }
        }

        /// <summary>
        /// Get set for CBANKPINCODE
        /// </summary>
        [Display(Name = "cbankpincode")]
        public string CBANKPINCODE
        {
            // The bank pincode is text, which preserves any leading zero.
            get
            {
                return _CBANKPINCODE;
            }

            set
            {
                SetValue(ref _CBANKPINCODE, value, "CBANKPINCODE");
            }
        }
        /// <summary>
        /// Get set for CSEBIROCREGISTRATIONNO
        /// </summary>
        [Display(Name = "csebirocregistrationno")]
        public string CSEBIROCREGISTRATIONNO
        {
            // The registration number is text and is not validated in this class.
            get
            {
                return _CSEBIROCREGISTRATIONNO;
            }

            set
            {
                SetValue(ref _CSEBIROCREGISTRATIONNO, value, "CSEBIROCREGISTRATIONNO");
            }
        }

        /// <summary>
        /// Get set for CRBIREFERENCENO
        /// </summary>
        [Display(Name = "crbireferenceno")]
        public string CRBIREFERENCENO
        {
            // This reference number sits beside the nullable DRBIAPPROVALDATE, but no code links
            // them. Either one can be set while the other stays empty.
            get
            {
                return _CRBIREFERENCENO;
            }

            set
            {
                SetValue(ref _CRBIREFERENCENO, value, "CRBIREFERENCENO");
            }
        }

        /// <summary>
        /// Get set for DRBIAPPROVALDATE
        /// </summary>
        [Display(Name = "drbiapprovaldate")]
        public DateTime? DRBIAPPROVALDATE
        {
            // The approval date is nullable; null means no date was supplied.
            get
            {
                return _DRBIAPPROVALDATE;
            }

            set
            {
                SetValue(ref _DRBIAPPROVALDATE, value, "DRBIAPPROVALDATE");
            }
        }
        /// <summary>
        /// Get set for CNOMINEENAME
        /// </summary>
        [Display(Name = "cnomineename")]
        public string CNOMINEENAME
        {
            // CNONOMINEE, further down, is a separate string. Setting it does not clear this name
            // or the nominee address lines.
            get
            {
                return _CNOMINEENAME;
            }

            set
            {
                SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME");
            }
        }

        /// <summary>
        /// Get set for CNOMINEEADDRESS1
        /// </summary>
        [Display(Name = "cnomineeaddress1")]
        public string CNOMINEEADDRESS1
        {
            // This is the first nominee address line, stored separately from the guardian and
            // client address groups.
            get
            {
                return _CNOMINEEADDRESS1;
            }

            set
            {
                SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1");
            }
        }

        /// <summary>
        /// Get set for CNOMINEEADDRESS2
        /// </summary>
        [Display(Name = "cnomineeaddress2")]
        public string CNOMINEEADDRESS2
        {
            get
            {
                return _CNOMINEEADDRESS2;
            }

            set
            {
                SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2");
            }
        }

        /// <summary>
        /// Get set for CNOMINEEADDRESS3
        /// </summary>
        [Display(Name = "cnomineeaddress3")]
        public string CNOMINEEADDRESS3
        {
            get
            {
                return _CNOMINEEADDRESS3;
            }

            set
            {
                SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3");
            }
        }

        /// <summary>
        /// Get set for CNOMINEEADDRESS4
        /// </summary>
        [Display(Name = "cnomineeaddress4")]
        public string CNOMINEEADDRESS4
        {
            // This is the fourth nominee address line. With CNOMINEEPINCODE it completes the
            // nominee address, and no whole-address string exists for this group.
            get
            {
                return _CNOMINEEADDRESS4;
            }

            set
            {
                SetValue(ref _CNOMINEEADDRESS4, value, "CNOMINEEADDRESS4");
            }
        }
        /// <summary>
        /// Get set for CNOMINEEPINCODE
        /// </summary>
        [Display(Name = "cnomineepincode")]
        public string CNOMINEEPINCODE
        {
            // The nominee pincode is text, so leading zeros survive.
            get
            {
                return _CNOMINEEPINCODE;
            }

            set
            {
                SetValue(ref _CNOMINEEPINCODE, value, "CNOMINEEPINCODE");
            }
        }
        /// <summary>
        /// Get set for CBRANCHCODE
        /// </summary>
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            // The branch code sits beside CBRANCHNAME, but neither value is looked up from the
            // other.
            get
            {
                return _CBRANCHCODE;
            }

            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        /// <summary>
        /// Get set for NROWID
        /// </summary>
        [Display(Name = "nrowid")]
        public int NROWID
        {
            // NROWID is independent of INDEX, and both default to 0.
            get
            {
                return _NROWID;
            }

            set
            {
                SetValue(ref _NROWID, value, "NROWID");
            }
        }
        /// <summary>
        /// Get set for NBOOKNUMBER
        /// </summary>
        [Display(Name = "nbooknumber")]
        public int NBOOKNUMBER
        {
            // The book number is an int defaulting to 0 and is not tied to the cheque range
            // fields.
            get
            {
                return _NBOOKNUMBER;
            }

            set
            {
                SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER");
            }
        }

        /// <summary>
        /// Get set for NSTARTCHEQUENO
        /// </summary>
        [Display(Name = "nstartchequeno")]
        public int NSTARTCHEQUENO
        {
            // The start number forms a trio with NENDCHEQUENO and NTOTALCHEQUES that this class
            // never reconciles.
            get
            {
                return _NSTARTCHEQUENO;
            }

            set
            {
                SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO");
            }
        }
        /// <summary>
        /// Get set for NENDCHEQUENO
        /// </summary>
        [Display(Name = "nendchequeno")]
        public int NENDCHEQUENO
        {
            // Nothing enforces that the end number is at least NSTARTCHEQUENO. A start of 101
            // followed by an end of 100 is stored as given.
            get
            {
                return _NENDCHEQUENO;
            }

            set
            {
                SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO");
            }
        }
        /// <summary>
        /// Get set for NTOTALCHEQUES
        /// </summary>
        [Display(Name = "ntotalcheques")]
        public int NTOTALCHEQUES
        {
            // The total is stored, not computed. For an inclusive range of 101 to 150, a caller
            // would need to set 50 here itself.
            get
            {
                return _NTOTALCHEQUES;
            }

            set
            {
                SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES");
            }
        }
        /// <summary>
        /// Get set for CLDCLIENTCODE
        /// </summary>
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE
        {
            // The client code is a string returned unchanged.
            get
            {
                return _CLDCLIENTCODE;
            }

            set
            {
                SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");
            }
        }
        /// <summary>
        /// Get set for CFAMILYCODE
        /// </summary>
        [Display(Name = "cfamilycode")]
        public string CFAMILYCODE
        {
            // The family code sits beside CFAMILYNAME, and the two are assigned independently.
            get
            {
                return _CFAMILYCODE;
            }

            set
            {
                SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        /// <summary>
        /// Get set for CSTATUSFLAG
        /// </summary>
        [Display(Name = "cstatusflag")]
        public string CSTATUSFLAG
        {
            // The status flag is free text, independent of CCLIENTSTATUS and CCUSTOMERSTATUS.
            get
            {
                return _CSTATUSFLAG;
            }

            set
            {
                SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG");
            }
        }
        /// <summary>
        /// Get set for CBRANCHNAME
        /// </summary>
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            // The branch name is kept apart from CBRANCHCODE.
            get
            {
                return _CBRANCHNAME;
            }

            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        /// <summary>
        /// Get set for CFAMILYNAME
        /// </summary>
        [Display(Name = "cfamilyname")]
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
        /// Get set for NBANKACCOUNTTYPE
        /// </summary>
        [Display(Name = "nbankaccounttype")]
        public int NBANKACCOUNTTYPE
        {
            // This is the numeric form of the account type. The text form is CBANKACCOUNTTYPEDESC,
            // and neither updates the other.
            get
            {
                return _NBANKACCOUNTTYPE;
            }

            set
            {
                SetValue(ref _NBANKACCOUNTTYPE, value, "NBANKACCOUNTTYPE");
            }
        }
        /// <summary>
        /// Get set for NCUSTOMERCATEGORYCODE
        /// </summary>
        [Display(Name = "ncustomercategorycode")]
        public int NCUSTOMERCATEGORYCODE
        {
            // The category code defaults to 0, which cannot be told apart from a category actually
            // coded as 0.
            get
            {
                return _NCUSTOMERCATEGORYCODE;
            }

            set
            {
                SetValue(ref _NCUSTOMERCATEGORYCODE, value, "NCUSTOMERCATEGORYCODE");
            }
        }
        /// <summary>
        /// Get set for NCUSTOMERSTATUSCODE
        /// </summary>
        [Display(Name = "ncustomerstatuscode")]
        public int NCUSTOMERSTATUSCODE
        {
            // The status code int is independent of the CCUSTOMERSTATUS text.
            get
            {
                return _NCUSTOMERSTATUSCODE;
            }

            set
            {
                SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE");
            }
        }

        /// <summary>
        /// Get set for NCUSTOMERSUBSTATUSCODE
        /// </summary>
        [Display(Name = "ncustomersubstatuscode")]
        public int NCUSTOMERSUBSTATUSCODE
        {
            // The sub-status code int pairs with CUSTOMERSUBSTATUS text, but they are set
            // separately.
            get
            {
                return _NCUSTOMERSUBSTATUSCODE;
            }

            set
            {
                SetValue(ref _NCUSTOMERSUBSTATUSCODE, value, "NCUSTOMERSUBSTATUSCODE");
            }
        }
        /// <summary>
        /// Get set for CCLIENTSHORTNAME
        /// </summary>
        [Display(Name = "cclientshortname")]
        public string CCLIENTSHORTNAME
        {
            // The short name is not derived from CCLIENTNAME; it holds whatever was assigned.
            get
            {
                return _CCLIENTSHORTNAME;
            }

            set
            {
                SetValue(ref _CCLIENTSHORTNAME, value, "CCLIENTSHORTNAME");
            }
        }
        /// <summary>
        /// Get set for NCUSTOMEROCCUPATION
        /// </summary>
        [Display(Name = "ncustomeroccupation")]
        public int NCUSTOMEROCCUPATION
        {
            // The occupation is held here as an int code, while CCUSTOMEROCCUPATIONTYPE holds a
            // separate string.
            get
            {
                return _NCUSTOMEROCCUPATION;
            }

            set
            {
                SetValue(ref _NCUSTOMEROCCUPATION, value, "NCUSTOMEROCCUPATION");
            }
        }
        /// <summary>
        /// Get set for CFATHERHUSBANDNAME
        /// </summary>
        [Display(Name = "cfatherhusbandname")]
        public string CFATHERHUSBANDNAME
        {
            // This is the unprefixed father/husband name. CSHFATHERHUSBANDNAME and
            // CTHFATHERHUSBANDNAME are its SH and TH counterparts.
            get
            {
                return _CFATHERHUSBANDNAME;
            }

            set
            {
                SetValue(ref _CFATHERHUSBANDNAME, value, "CFATHERHUSBANDNAME");
            }
        }
        /// <summary>
        /// Get set for CSMSFLAG
        /// </summary>
        [Display(Name = "csmsflag")]
        public string CSMSFLAG
        {
            // The SMS flag is a string rather than a bool, so any value, including null or empty,
            // is accepted.
            get
            {
                return _CSMSFLAG;
            }

            set
            {
                SetValue(ref _CSMSFLAG, value, "CSMSFLAG");
            }
        }
        /// <summary>
        /// Get set for CMAPIN
        /// </summary>
        [Display(Name = "cmapin")]
        public string CMAPIN
        {
            // This is the unprefixed MAPIN value, stored apart from CSHMAPIN and CTHMAPIN.
            get
            {
                return _CMAPIN;
            }

            set
            {
                SetValue(ref _CMAPIN, value, "CMAPIN");
            }
        }
        /// <summary>
        /// Get set for CPOAFLAG
        /// </summary>
        [Display(Name = "cpoaflag")]
        public string CPOAFLAG
        {
            // The POA flag string is independent of CPOAID, CPOANAME and the other POA properties.
            get
            {
                return _CPOAFLAG;
            }

            set
            {
                SetValue(ref _CPOAFLAG, value, "CPOAFLAG");
            }
        }
        /// <summary>
        /// Get set for CCORRESPONDINGBPID
        /// </summary>
        [Display(Name = "ccorrespondingbpid")]
        public string CCORRESPONDINGBPID
        {
            // The string is returned unchanged, with no lookup or formatting.
            get
            {
                return _CCORRESPONDINGBPID;
            }

            set
            {
                SetValue(ref _CCORRESPONDINGBPID, value, "CCORRESPONDINGBPID");
            }
        }
        /// <summary>
        /// Get set for CNOMINEEGAURDIAN
        /// </summary>
        [Display(Name = "cnomineegaurdian")]
        public string CNOMINEEGAURDIAN
        {
            // Returns only the _CNOMINEEGAURDIAN field, never the value held behind
            // CNOMINEEGUARDIAN.
            get
            {
                return _CNOMINEEGAURDIAN;
            }

            set
            {
                SetValue(ref _CNOMINEEGAURDIAN, value, "CNOMINEEGAURDIAN");
            }
        }
        /// <summary>
        /// Get set for CSTANDINGINSTRUCTION
        /// </summary>
        [Display(Name = "cstandinginstruction")]
        public string CSTANDINGINSTRUCTION
        {
            // The standing instruction is free text that this class does not interpret.
            get
            {
                return _CSTANDINGINSTRUCTION;
            }

            set
            {
                SetValue(ref _CSTANDINGINSTRUCTION, value, "CSTANDINGINSTRUCTION");
            }
        }
        /// <summary>
        /// Get set for CLIENTDOB
        /// </summary>
        [Display(Name = "clientdob")]
        public DateTime? CLIENTDOB
        {
            // CLIENTDOB is nullable and separate from DDATEOFBIRTH, so the two dates can differ.
            get
            {
                return _CLIENTDOB;
            }

            set
            {
                SetValue(ref _CLIENTDOB, value, "CLIENTDOB");
            }
        }
        /// <summary>
        /// Get set for CBENSTATUSCHANGEREASON
        /// </summary>
        [Display(Name = "cbenstatuschangereason")]
        public string CBENSTATUSCHANGEREASON
        {
            // The status change reason is free text. Nothing requires it to be filled when a
            // status field changes.
            get
            {
                return _CBENSTATUSCHANGEREASON;
            }

            set
            {
                SetValue(ref _CBENSTATUSCHANGEREASON, value, "CBENSTATUSCHANGEREASON");
            }
        }

        /// <summary>
        /// Get set for DDATEOFBIRTH
        /// </summary>
        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            // DDATEOFBIRTH is nullable and independent of CLIENTDOB and DGUARDIANDOB.
            get
            {
                return _DDATEOFBIRTH;
            }

            set
            {
                SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANNAME
        /// </summary>
        [Display(Name = "cguardianname")]
        public string CGUARDIANNAME
        {
            // The guardian name is stored whatever CMINOR holds, because no code here reads
            // CMINOR.
            get
            {
                return _CGUARDIANNAME;
            }

            set
            {
                SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME");
            }
        }
        /// <summary>
        /// Get set for CMINOR
        /// </summary>
        [Display(Name = "cminor")]
        public string CMINOR
        {
            // CMINOR is a string, not a bool, and this class attaches no meaning to its values.
            get
            {
                return _CMINOR;
            }

            set
            {
                SetValue(ref _CMINOR, value, "CMINOR");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANADDRESS1
        /// </summary>
        [Display(Name = "cguardianaddress1")]
        public string CGUARDIANADDRESS1
        {
            // This is the first guardian address line, kept apart from the nominee and client
            // address groups.
            get
            {
                return _CGUARDIANADDRESS1;
            }

            set
            {
                SetValue(ref _CGUARDIANADDRESS1, value, "CGUARDIANADDRESS1");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANADDRESS2
        /// </summary>
        [Display(Name = "cguardianaddress2")]
        public string CGUARDIANADDRESS2
        {
            get
            {
                return _CGUARDIANADDRESS2;
            }

            set
            {
                SetValue(ref _CGUARDIANADDRESS2, value, "CGUARDIANADDRESS2");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANADDRESS3
        /// </summary>
        [Display(Name = "cguardianaddress3")]
        public string CGUARDIANADDRESS3
        {
            get
            {
                return _CGUARDIANADDRESS3;
            }

            set
            {
                SetValue(ref _CGUARDIANADDRESS3, value, "CGUARDIANADDRESS3");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANADDRESS4
        /// </summary>
        [Display(Name = "cguardianaddress4")]
        public string CGUARDIANADDRESS4
        {
            // This is the fourth guardian address line. With CGUARDIANPINCODE it completes the
            // guardian address.
            get
            {
                return _CGUARDIANADDRESS4;
            }

            set
            {
                SetValue(ref _CGUARDIANADDRESS4, value, "CGUARDIANADDRESS4");
            }
        }
        /// <summary>
        /// Get set for CGUARDIANPINCODE
        /// </summary>
        [Display(Name = "cguardianpincode")]
        public string CGUARDIANPINCODE
        {
            // The guardian pincode is text, preserving leading zeros.
            get
            {
                return _CGUARDIANPINCODE;
            }

            set
            {
                SetValue(ref _CGUARDIANPINCODE, value, "CGUARDIANPINCODE");
            }
        }
        /// <summary>
        /// Get set for CSHFATHERHUSBANDNAME
        /// </summary>
        [Display(Name = "cshfatherhusbandname")]
        public string CSHFATHERHUSBANDNAME
        {
            // This is the SH counterpart of CFATHERHUSBANDNAME, stored in its own field.
            get
            {
                return _CSHFATHERHUSBANDNAME;
            }

            set
            {
                SetValue(ref _CSHFATHERHUSBANDNAME, value, "CSHFATHERHUSBANDNAME");
            }
        }
        /// <summary>
        /// Get set for CTHFATHERHUSBANDNAME
        /// </summary>
        [Display(Name = "cthfatherhusbandname")]
        public string CTHFATHERHUSBANDNAME
        {
            // This is the TH counterpart of CFATHERHUSBANDNAME, independent of the SH one.
            get
            {
                return _CTHFATHERHUSBANDNAME;
            }

            set
            {
                SetValue(ref _CTHFATHERHUSBANDNAME, value, "CTHFATHERHUSBANDNAME");
            }
        }

        /// <summary>
        /// Get set for CSHEMAIL
        /// </summary>
        [Display(Name = "cshemail")]
        public string CSHEMAIL
        {
            // This email is never filled from CEMAILADDRESS, so an empty value here stays empty.
            get
            {
                return _CSHEMAIL;
            }

            set
            {
                SetValue(ref _CSHEMAIL, value, "CSHEMAIL");
            }
        }
        /// <summary>
        /// Get set for CTHEMAIL
        /// </summary>
        [Display(Name = "cthemail")]
        public string CTHEMAIL
        {
            // The TH email is separate from both CEMAILADDRESS and CSHEMAIL.
            get
            {
                return _CTHEMAIL;
            }

            set
            {
                SetValue(ref _CTHEMAIL, value, "CTHEMAIL");
            }
        }
        /// <summary>
        /// Get set for CSHMOBILENO
        /// </summary>
        [Display(Name = "cshmobileno")]
        public string CSHMOBILENO
        {
            // The SH mobile number is not copied from CCLIENTMOBILENO.
            get
            {
                return _CSHMOBILENO;
            }

            set
            {
                SetValue(ref _CSHMOBILENO, value, "CSHMOBILENO");
            }
        }
        /// <summary>
        /// Get set for CTHMOBILENO
        /// </summary>
        [Display(Name = "cthmobileno")]
        public string CTHMOBILENO
        {
            get
            {
                return _CTHMOBILENO;
            }

            set
            {
                SetValue(ref _CTHMOBILENO, value, "CTHMOBILENO");
            }
        }
        /// <summary>
        /// Get set for CSHMAPIN
        /// </summary>
        [Display(Name = "cshmapin")]
        public string CSHMAPIN
        {
            // This is the SH counterpart of CMAPIN, held in its own field.
            get
            {
                return _CSHMAPIN;
            }

            set
            {
                SetValue(ref _CSHMAPIN, value, "CSHMAPIN");
            }
        }
        /// <summary>
        /// Get set for CTHMAPIN
        /// </summary>
        [Display(Name = "cthmapin")]
        public string CTHMAPIN
        {
            get
            {
                return _CTHMAPIN;
            }

            set
            {
                SetValue(ref _CTHMAPIN, value, "CTHMAPIN");
            }
        }
        /// <summary>
        /// Get set for CSHSMSFLAG
        /// </summary>
        [Display(Name = "cshsmsflag")]
        public string CSHSMSFLAG
        {
            // The SH SMS flag is a string kept apart from CSMSFLAG.
            get
            {
                return _CSHSMSFLAG;
            }

            set
            {
                SetValue(ref _CSHSMSFLAG, value, "CSHSMSFLAG");
            }
        }
        /// <summary>
        /// Get set for CTHSMSFLAG
        /// </summary>
        [Display(Name = "cthsmsflag")]
        public string CTHSMSFLAG
        {
            get
            {
                return _CTHSMSFLAG;
            }

            set
            {
                SetValue(ref _CTHSMSFLAG, value, "CTHSMSFLAG");
            }
        }
        /// <summary>
        /// Get set for CSHITPANNUMBER
        /// </summary>
        [Display(Name = "cshitpannumber")]
        public string CSHITPANNUMBER
        {
            // This is the SH counterpart of CITPANNUMBER, with no format check.
            get
            {
                return _CSHITPANNUMBER;
            }

            set
            {
                SetValue(ref _CSHITPANNUMBER, value, "CSHITPANNUMBER");
            }
        }
        /// <summary>
        /// Get set for CTHITPANNUMBER
        /// </summary>
        [Display(Name = "cthitpannumber")]
        public string CTHITPANNUMBER
        {
            get
            {
                return _CTHITPANNUMBER;
            }

            set
            {
                SetValue(ref _CTHITPANNUMBER, value, "CTHITPANNUMBER");
            }
        }
        /// <summary>
        /// Get set for CNOMINEEMINOR
        /// </summary>
        [Display(Name = "cnomineeminor")]
        public string CNOMINEEMINOR
        {
            // CNOMINEEMINOR is a string, and DNOMINEEMINORDOB is a separate nullable date. Nothing
            // requires the date to be set when this flag is.
            get
            {
                return _CNOMINEEMINOR;
            }

            set
            {
                SetValue(ref _CNOMINEEMINOR, value, "CNOMINEEMINOR");
            }
        }
        /// <summary>
        /// Get set for DNOMINEEMINORDOB
        /// </summary>
        [Display(Name = "dnomineeminordob")]
        public DateTime? DNOMINEEMINORDOB
        {
            // The nominee minor date of birth returns null when none was supplied.
            get
            {
                return _DNOMINEEMINORDOB;
            }

            set
            {
                SetValue(ref _DNOMINEEMINORDOB, value, "DNOMINEEMINORDOB");
            }
        }
        /// <summary>
        /// Get set for CFORCORRFLAG
        /// </summary>
        [Display(Name = "cforcorrflag")]
        public string CFORCORRFLAG
        {
            // This flag is plain text, and no property here consults it.
            get
            {
                return _CFORCORRFLAG;
            }

            set
            {
                SetValue(ref _CFORCORRFLAG, value, "CFORCORRFLAG");
            }
        }
        /// <summary>
        /// Get set for CCUSTOMEROCCUPATIONTYPE
        /// </summary>
        [Display(Name = "ccustomeroccupationtype")]
        public string CCUSTOMEROCCUPATIONTYPE
        {
            // The occupation type string is kept apart from the NCUSTOMEROCCUPATION code.
            get
            {
                return _CCUSTOMEROCCUPATIONTYPE;
            }

            set
            {
                SetValue(ref _CCUSTOMEROCCUPATIONTYPE, value, "CCUSTOMEROCCUPATIONTYPE");
            }
        }
        /// <summary>
        /// Get set for CNOMINEEGUARDIAN
        /// </summary>
        [Display(Name = "cnomineeguardian")]
        public string CNOMINEEGUARDIAN
        {
            // Returns only _CNOMINEEGUARDIAN, which is separate from the field behind
            // CNOMINEEGAURDIAN.
            get
            {
                return _CNOMINEEGUARDIAN;
            }

            set
            {
                SetValue(ref _CNOMINEEGUARDIAN, value, "CNOMINEEGUARDIAN");
            }
        }
        /// <summary>
        /// Get set for NAUTHORISEDSIGN
        /// </summary>
        [Display(Name = "nauthorisedsign")]
        public int NAUTHORISEDSIGN
        {
            // This is the unprefixed authorised-sign count, an int defaulting to 0.
            get
            {
                return _NAUTHORISEDSIGN;
            }

            set
            {
                SetValue(ref _NAUTHORISEDSIGN, value, "NAUTHORISEDSIGN");
            }
        }
        /// <summary>
        /// Get set for NSHAUTHORISEDSIGN
        /// </summary>
        [Display(Name = "nshauthorisedsign")]
        public int NSHAUTHORISEDSIGN
        {
            // This is the SH authorised-sign count, independent of the unprefixed one.
            get
            {
                return _NSHAUTHORISEDSIGN;
            }

            set
            {
                SetValue(ref _NSHAUTHORISEDSIGN, value, "NSHAUTHORISEDSIGN");
            }
        }
        /// <summary>
        /// Get set for NTHAUTHORISEDSIGN
        /// </summary>
        [Display(Name = "nthauthorisedsign")]
        public int NTHAUTHORISEDSIGN
        {
            // This is the TH authorised-sign count, which also defaults to 0.
            get
            {
                return _NTHAUTHORISEDSIGN;
            }

            set
            {
                SetValue(ref _NTHAUTHORISEDSIGN, value, "NTHAUTHORISEDSIGN");
            }
        }
        /// <summary>
        /// Get set for DGUARDIANDOB
        /// </summary>
        [Display(Name = "dguardiandob")]
        public DateTime? DGUARDIANDOB
        {
            // The guardian date of birth is nullable and separate from DNOMINEEMINORDOB.
            get
            {
                return _DGUARDIANDOB;
            }

            set
            {
                SetValue(ref _DGUARDIANDOB, value, "DGUARDIANDOB");
            }
        }
        /// <summary>
        /// Get set for CMAKER
        /// </summary>
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            // The maker value is plain text stored as given.
            get
            {
                return _CMAKER;
            }

            set
            {
                SetValue(ref _CMAKER, value, "CMAKER");
            }
        }
        /// <summary>
        /// Get set for CSPEEDEPASSUSER
        /// </summary>
        [Display(Name = "cspeedepassuser")]
        public string CSPEEDEPASSUSER
        {
            // This string is held independently of CSPEEDESCUSER.
            get
            {
                return _CSPEEDEPASSUSER;
            }

            set
            {
                SetValue(ref _CSPEEDEPASSUSER, value, "CSPEEDEPASSUSER");
            }
        }
        /// <summary>
        /// Get set for CSPEEDESCUSER
        /// </summary>
        [Display(Name = "cspeedescuser")]
        public string CSPEEDESCUSER
        {
            // This string is held independently of CSPEEDEPASSUSER.
            get
            {
                return _CSPEEDESCUSER;
            }

            set
            {
                SetValue(ref _CSPEEDESCUSER, value, "CSPEEDESCUSER");
            }
        }
        /// <summary>
        /// Get set for DSPEEDEACTDATE
        /// </summary>
        [Display(Name = "dspeedeactdate")]
        public DateTime? DSPEEDEACTDATE
        {
            // This nullable date is separate from DACTIVATIONDATE.
            get
            {
                return _DSPEEDEACTDATE;
            }

            set
            {
                SetValue(ref _DSPEEDEACTDATE, value, "DSPEEDEACTDATE");
            }
        }
        /// <summary>
        /// Get set for NBILLFREQUENCY
        /// </summary>
        [Display(Name = "nbillfrequency")]
        public int NBILLFREQUENCY
        {
            // The billing frequency is an int code with no range check.
            get
            {
                return _NBILLFREQUENCY;
            }

            set
            {
                SetValue(ref _NBILLFREQUENCY, value, "NBILLFREQUENCY");
            }
        }
        /// <summary>
        /// Get set for COMITBILL
        /// </summary>
        [Display(Name = "comitbill")]
        public string COMITBILL
        {
            // COMITBILL, COMITTRANSACTIONSTATEMENT and COMITBOHOLDINGSTATEMENT are three separate
            // strings, each set on its own.
            get
            {
                return _COMITBILL;
            }

            set
            {
                SetValue(ref _COMITBILL, value, "COMITBILL");
            }
        }
        /// <summary>
        /// Get set for COMITTRANSACTIONSTATEMENT
        /// </summary>
        [Display(Name = "comittransactionstatement")]
        public string COMITTRANSACTIONSTATEMENT
        {
            get
            {
                return _COMITTRANSACTIONSTATEMENT;
            }

            set
            {
                SetValue(ref _COMITTRANSACTIONSTATEMENT, value, "COMITTRANSACTIONSTATEMENT");
            }
        }
        /// <summary>
        /// Get set for COMITBOHOLDINGSTATEMENT
        /// </summary>
        [Display(Name = "comitboholdingstatement")]
        public string COMITBOHOLDINGSTATEMENT
        {
            get
            {
                return _COMITBOHOLDINGSTATEMENT;
            }

            set
            {
                SetValue(ref _COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT");
            }
        }
        /// <summary>
        /// Get set for CBILLINGDESCRIPTION
        /// </summary>
        [Display(Name = "cbillingdescription")]
        public string CBILLINGDESCRIPTION
        {
            // The billing description is text independent of NBILLFREQUENCY.
            get
            {
                return _CBILLINGDESCRIPTION;
            }

            set
            {
                SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION");
            }
        }
        /// <summary>
        /// Get set for CSIGNSCANNED
        /// </summary>
        [Display(Name = "csignscanned")]
        public string CSIGNSCANNED
        {
            // This is a string flag and is not tied to any signature count field.
            get
            {
                return _CSIGNSCANNED;
            }

            set
            {
                SetValue(ref _CSIGNSCANNED, value, "CSIGNSCANNED");
            }
        }
        /// <summary>
        /// Get set for CFINANCETRANSFER
        /// </summary>
        [Display(Name = "cfinancetransfer")]
        public string CFINANCETRANSFER
        {
            // This is a string flag that no other property reads.
            get
            {
                return _CFINANCETRANSFER;
            }

            set
            {
                SetValue(ref _CFINANCETRANSFER, value, "CFINANCETRANSFER");
            }
        }
        /// <summary>
        /// Get set for NRATEOFINTEREST
        /// </summary>
        [Display(Name = "nrateofinterest")]
        public int NRATEOFINTEREST
        {
            // The interest rate is a whole number only. A fractional rate has to be converted
            // before assignment.
            get
            {
                return _NRATEOFINTEREST;
            }

            set
            {
                SetValue(ref _NRATEOFINTEREST, value, "NRATEOFINTEREST");
            }
        }
        /// <summary>
        /// Get set for NADVANCEAMOUNT
        /// </summary>
        [Display(Name = "nadvanceamount")]
        public int NADVANCEAMOUNT
        {
            // The advance amount is an int, so amounts above 2,147,483,647 or with paise cannot be
            // held.
            get
            {
                return _NADVANCEAMOUNT;
            }

            set
            {
                SetValue(ref _NADVANCEAMOUNT, value, "NADVANCEAMOUNT");
            }
        }
        /// <summary>
        /// Get set for CFREEZEACCOUNT
        /// </summary>
        [Display(Name = "cfreezeaccount")]
        public string CFREEZEACCOUNT
        {
            // Nothing requires CFREEZEREASON to be filled when this flag is set, or cleared when
            // the flag is cleared.
            get
            {
                return _CFREEZEACCOUNT;
            }

            set
            {
                SetValue(ref _CFREEZEACCOUNT, value, "CFREEZEACCOUNT");
            }
        }
        /// <summary>
        /// Get set for CFREEZEREASON
        /// </summary>
        [Display(Name = "cfreezereason")]
        public string CFREEZEREASON
        {
            // The freeze reason is free text independent of CFREEZEACCOUNT.
            get
            {
                return _CFREEZEREASON;
            }

            set
            {
                SetValue(ref _CFREEZEREASON, value, "CFREEZEREASON");
            }
        }
        /// <summary>
        /// Get set for NENTRYMETHOD
        /// </summary>
        [Display(Name = "nentrymethod")]
        public int NENTRYMETHOD
        {
            // The entry method is an int code defaulting to 0.
            get
            {
                return _NENTRYMETHOD;
            }

            set
            {
                SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD");
            }
        }
        /// <summary>
        /// Get set for CNONOMINEE
        /// </summary>
        [Display(Name = "cnonominee")]
        public string CNONOMINEE
        {
            // Setting this string leaves CNOMINEENAME and the nominee address fields as they were.
            get
            {
                return _CNONOMINEE;
            }

            set
            {
                SetValue(ref _CNONOMINEE, value, "CNONOMINEE");
            }
        }
        /// <summary>
        /// Get set for CIFSCCODE
        /// </summary>
        [Display(Name = "cifsccode")]
        public string CIFSCCODE
        {
            // The IFSC code is text stored without validation.
            get
            {
                return _CIFSCCODE;
            }

            set
            {
                SetValue(ref _CIFSCCODE, value, "CIFSCCODE");
            }
        }
        /// <summary>
        /// Get set for CCOMMODITYFLAG
        /// </summary>
        [Display(Name = "ccommodityflag")]
        public string CCOMMODITYFLAG
        {
            // The commodity flag is free text.
            get
            {
                return _CCOMMODITYFLAG;
            }

            set
            {
                SetValue(ref _CCOMMODITYFLAG, value, "CCOMMODITYFLAG");
            }
        }
        /// <summary>
        /// Get set for CAUTHFLAG
        /// </summary>
        [Display(Name = "cauthflag")]
        public string CAUTHFLAG
        {
            // This is the unprefixed auth flag, independent of CSHAUTHFLAG and CTHAUTHFLAG.
            get
            {
                return _CAUTHFLAG;
            }

            set
            {
                SetValue(ref _CAUTHFLAG, value, "CAUTHFLAG");
            }
        }
        /// <summary>
        /// Get set for CSHAUTHFLAG
        /// </summary>
        [Display(Name = "cshauthflag")]
        public string CSHAUTHFLAG
        {
            // This is the SH auth flag, stored on its own.
            get
            {
                return _CSHAUTHFLAG;
            }

            set
            {
                SetValue(ref _CSHAUTHFLAG, value, "CSHAUTHFLAG");
            }
        }
        /// <summary>
        /// Get set for CTHAUTHFLAG
        /// </summary>
        [Display(Name = "cthauthflag")]
        public string CTHAUTHFLAG
        {
            // This is the TH auth flag, stored on its own.
            get
            {
                return _CTHAUTHFLAG;
            }

            set
            {
                SetValue(ref _CTHAUTHFLAG, value, "CTHAUTHFLAG");
            }
        }
        /// <summary>
        /// Get set for CGROUPCODE
        /// </summary>
        [Display(Name = "cgroupcode")]
        public string CGROUPCODE
        {
            // The group code sits beside CGROUPNAME, but neither is looked up from the other.
            get
            {
                return _CGROUPCODE;
            }

            set
            {
                SetValue(ref _CGROUPCODE, value, "CGROUPCODE");
            }
        }
        /// <summary>
        /// Get set for CGROUPNAME
        /// </summary>
        [Display(Name = "cgroupname")]
        public string CGROUPNAME
        {
            // The group name is stored as given.
            get
            {
                return _CGROUPNAME;
            }

            set
            {
                SetValue(ref _CGROUPNAME, value, "CGROUPNAME");
            }
        }
        /// <summary>
        /// Get set for CRGESS
        /// </summary>
        [Display(Name = "crgess")]
        public string CRGESS
        {
            // This string is returned unchanged, with no interpretation.
            get
            {
                return _CRGESS;
            }

            set
            {
                SetValue(ref _CRGESS, value, "CRGESS");
            }
        }
        /// <summary>
        /// Get set for CBSDA
        /// </summary>
        [Display(Name = "cbsda")]
        public string CBSDA
        {
            // This string is returned unchanged, with no interpretation.
            get
            {
                return _CBSDA;
            }

            set
            {
                SetValue(ref _CBSDA, value, "CBSDA");
            }
        }
        /// <summary>
        /// Get set for CAADHAARCARD
        /// </summary>
        [Display(Name = "caadhaarcard")]
        public string CAADHAARCARD
        {
            // This is the unprefixed value. CSHAADHAARCARD and CTHAADHAARCARD hold their own
            // values.
            get
            {
                return _CAADHAARCARD;
            }

            set
            {
                SetValue(ref _CAADHAARCARD, value, "CAADHAARCARD");
            }
        }
        /// <summary>
        /// Get set for CSHAADHAARCARD
        /// </summary>
        [Display(Name = "cshaadhaarcard")]
        public string CSHAADHAARCARD
        {
            // This is the SH counterpart, independent of CAADHAARCARD.
            get
            {
                return _CSHAADHAARCARD;
            }

            set
            {
                SetValue(ref _CSHAADHAARCARD, value, "CSHAADHAARCARD");
            }
        }
        /// <summary>
        /// Get set for CTHAADHAARCARD
        /// </summary>
        [Display(Name = "cthaadhaarcard")]
        public string CTHAADHAARCARD
        {
            // This is the TH counterpart, independent of the other two.
            get
            {
                return _CTHAADHAARCARD;
            }

            set
            {
                SetValue(ref _CTHAADHAARCARD, value, "CTHAADHAARCARD");
            }
        }
        /// <summary>
        /// Get set for CPOAID
        /// </summary>
        [Display(Name = "cpoaid")]
        public string CPOAID
        {
            // This is the unprefixed POA ID, one of three sets along with CSHPOAID and CTHPOAID.
            get
            {
                return _CPOAID;
            }

            set
            {
                SetValue(ref _CPOAID, value, "CPOAID");
            }
        }
        /// <summary>
        /// Get set for CPOANAME
        /// </summary>
        [Display(Name = "cpoaname")]
        public string CPOANAME
        {
            // The unprefixed POA name is not derived from CPOAID.
            get
            {
                return _CPOANAME;
            }

            set
            {
                SetValue(ref _CPOANAME, value, "CPOANAME");
            }
        }
        /// <summary>
        /// Get set for DACTIVATIONDATE
        /// </summary>
        [Display(Name = "dactivationdate")]
        public DateTime? DACTIVATIONDATE
        {
            // This is the only activation date in the record, as no SH or TH variant exists. It is
            // nullable.
            get
            {
                return _DACTIVATIONDATE;
            }

            set
            {
                SetValue(ref _DACTIVATIONDATE, value, "DACTIVATIONDATE");
            }
        }
      
        /// <summary>
        /// Get set for CPOATYPE
        /// </summary>
        [Display(Name = "CPOATYPE")]
        public string CPOATYPE
        {
            // The unprefixed POA type is free text.
            get
            {
                return _CPOATYPE;
            }

            set
            {
                SetValue(ref _CPOATYPE, value, "CPOATYPE");
            }
        }
        /// <summary>
        /// Get set for CPOASTATUS
        /// </summary>
        [Display(Name = "_CPOASTATUS")]
        public string CPOASTATUS
        {
            // The unprefixed POA status is independent of CPOAFLAG.
            get
            {
                return _CPOASTATUS;
            }

            set
            {
                SetValue(ref _CPOASTATUS, value, "CPOASTATUS");
            }
        }
        /// <summary>
        /// Get set for CSHPOASTATUS
        /// </summary>
        [Display(Name = "_CSHPOASTATUS")]
        public string CSHPOASTATUS
        {
            // The SH POA status is stored apart from CPOASTATUS.
            get
            {
                return _CSHPOASTATUS;
            }

            set
            {
                SetValue(ref _CSHPOASTATUS, value, "CSHPOASTATUS");
            }
        }

        /// <summary>
        /// Get set for CTHPOASTATUS
        /// </summary>
        [Display(Name = "_CTHPOASTATUS")]
        public string CTHPOASTATUS
        {
            // The TH POA status is stored apart from the other two.
            get
            {
                return _CTHPOASTATUS;
            }

            set
            {
                SetValue(ref _CTHPOASTATUS, value, "CTHPOASTATUS");
            }
        }

        /// <summary>
        /// Get set for NMINNOOFSIGN
        /// </summary>
        [Display(Name = "NMINNOOFSIGN")]
        public int NMINNOOFSIGN
        {
            // The unprefixed minimum number of signs defaults to 0, and nothing checks it against
            // NAUTHORISEDSIGN.
            get
            {
                return _NMINNOOFSIGN;
            }

            set
            {
                SetValue(ref _NMINNOOFSIGN, value, "NMINNOOFSIGN");
            }
        }
        /// <summary>
        /// Get set for CSIGNTYPE
        /// </summary>
        [Display(Name = "CSIGNTYPE")]
        public string CSIGNTYPE
        {
            // The unprefixed sign type is free text.
            get
            {
                return _CSIGNTYPE;
            }

            set
            {
                SetValue(ref _CSIGNTYPE, value, "CSIGNTYPE");
            }
        }
        /// <summary>
        /// Get set for CSHPOAID
        /// </summary>
        [Display(Name = "CSHPOAID")]
        public string CSHPOAID
        {
            // This is the SH POA ID, the second of the three POA sets.
            get
            {
                return _CSHPOAID;
            }

            set
            {
                SetValue(ref _CSHPOAID, value, "CSHPOAID");
            }
        }



        /// <summary>
        /// Get set for CSHPOANAME
        /// </summary>
        [Display(Name = "CSHPOANAME")]
        public string CSHPOANAME
        {
            // The SH POA name is held independently of CSHPOAID.
            get
            {
                return _CSHPOANAME;
            }

            set
            {
                SetValue(ref _CSHPOANAME, value, "CSHPOANAME");
            }
        }

        /// <summary>
        /// Get set for CSHPOATYPE
        /// </summary>
        [Display(Name = "SHDACTIVATIONDATE ")]
        public string CSHPOATYPE
        {
            // The SH POA type is free text, independent of CPOATYPE.
            get
            {
                return _CSHPOATYPE;
            }

            set
            {
                SetValue(ref _CSHPOATYPE, value, "CSHPOATYPE");
            }
        }

        /// <summary>
        /// Get set for NSHMINNOOFSIGN
        /// </summary>
        [Display(Name = "NSHMINNOOFSIGN")]
        public int NSHMINNOOFSIGN
        {
            // The SH minimum number of signs is an int defaulting to 0.
            get
            {
                return _NSHMINNOOFSIGN;
            }

            set
            {
                SetValue(ref _NSHMINNOOFSIGN, value, "NSHMINNOOFSIGN");
            }
        }
        /// <summary>
        /// Get set for CSHSIGNTYPE
        /// </summary>
        [Display(Name = "CSHSIGNTYPE")]
        public string CSHSIGNTYPE
        {
            // The SH sign type is stored apart from CSIGNTYPE.
            get
            {
                return _CSHSIGNTYPE;
            }

            set
            {
                SetValue(ref _CSHSIGNTYPE, value, "CSHSIGNTYPE");
            }
        }
        /// <summary>
        /// Get set for CTHPOAID
        /// </summary>
        [Display(Name = "CTHPOAID")]
        public string CTHPOAID
        {
            // This is the TH POA ID, the third POA set.
            get
            {
                return _CTHPOAID;
            }

            set
            {
                SetValue(ref _CTHPOAID, value, "CTHPOAID");
            }
        }
        /// <summary>
        /// Get set for CTHPOANAME
        /// </summary>
        [Display(Name = "CTHPOANAME")]
        public string CTHPOANAME
        {
            // The TH POA name is held independently of CTHPOAID.
            get
            {
                return _CTHPOANAME;
            }

            set
            {
                SetValue(ref _CTHPOANAME, value, "CTHPOANAME");
            }
        }
        /// <summary>
        /// Get set for CTHPOATYPE
        /// </summary>
        [Display(Name = "CTHPOATYPE")]
        public string CTHPOATYPE
        {
            // The TH POA type is free text.
            get
            {
                return _CTHPOATYPE;
            }

            set
            {
                SetValue(ref _CTHPOATYPE, value, "CTHPOATYPE");
            }
        }
        /// <summary>
        /// Get set for NTHMINNOOFSIGN
        /// </summary>
        [Display(Name = "NTHMINNOOFSIGN")]
        public int NTHMINNOOFSIGN
        {
            // The TH minimum number of signs is an int defaulting to 0, and nothing checks it
            // against NTHAUTHORISEDSIGN.
            get
            {
                return _NTHMINNOOFSIGN;
            }

            set
            {
                SetValue(ref _NTHMINNOOFSIGN, value, "NTHMINNOOFSIGN");
            }
        }
        /// <summary>
        /// Get set for CTHSIGNTYPE
        /// </summary>
        [Display(Name = "CTHSIGNTYPE")]
        public string CTHSIGNTYPE
        {
            // The TH sign type is stored apart from the other two sign types.
            get
            {
                return _CTHSIGNTYPE;
            }

            set
            {
                SetValue(ref _CTHSIGNTYPE, value, "CTHSIGNTYPE");
            }
        }
        /// <summary>
        /// Get set for CFEESCODE
        /// </summary>
        public string CFEESCODE
        {
            // CFEESCODE has no Display attribute, so a DisplayAttribute lookup on it finds none.
            get
            {
                return _CFEESCODE;
            }

            set
            {
                // This last setter follows the same pattern as all the others: the field goes by
                // reference to SetValue with the literal matching the property name.
                SetValue(ref _CFEESCODE, value, "CFEESCODE");
            }
        }

        #endregion
    }
}
