/*
 * Holds one client record as a flat set of properties that other code fills and reads; no member
 * computes, validates or converts anything, and each getter hands back the value exactly as it was
 * stored. The class closes the generic modBase over itself. DFROMDATE, MobileNo and every property
 * from ISBSDA to the end store through the inherited SetValue, passing their own name as a string.
 * The properties in between write their fields directly and so skip whatever SetValue adds. No
 * setter reads or changes another property, so they can be assigned in any order, and a few
 * DataAnnotations attributes only supply display names and a date format.
 */
namespace Model.Masters
{
    using System;
    using Model.Settings;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Passing its own type as the type argument of modBase lets the base refer to the concrete
    /// client type; SetValue, which many setters call, is not declared in this class and therefore
    /// comes from modBase or one of its ancestors.
    /// </summary>
    public class modClientInformation : modBase<modClientInformation>
    {
        /// <summary>
        /// Backing fields follow. Until a setter runs, reference-type fields hold null and
        /// value-type fields hold their defaults (false, 0, DateTime.MinValue), so a fresh instance
        /// reports those defaults instead of any marker for "not set".
        /// </summary>
        string _AadharNumber;
        string _Address1;
        string _Address2;
        string _Address3;
        /// <summary>
        /// Nullable, so a balance that was never supplied stays null instead of reading as 0.0; by
        /// contrast the plain int _NFINBALANCE reads 0 both when unset and when set to zero.
        /// </summary>
        System.Nullable<double> _DPBALANCE;
        string _City;
        string _ClientBOID;
        string _ClientType;
        string _Country;
        string _Dormant;
        string _EmaildID;
        string _FamilyCode;
        string _FamilyName;
        string _FeesCode;
        string _Freezed;
        string _FreezedReason;
        string _Group;
        string _GroupName;
        string _IntRef;
        /// <summary>
        /// These IS and COMIT values are strings, not bools, so they can hold any text, including
        /// null or empty; the class never maps them to true or false, so every comparison of their
        /// values happens in calling code.
        /// </summary>
        string _ISBSDA;
        string _ISREGSS;
        string _ISCOMMODITY;
        string _ISESTATEMENT;
        string _ISAUTOPLEDGE;
        string _ISPOAREG;
        string _ISRECEIVEREPORTS;
        string _ISFAMILYEMAILID;
        string _ISFAMILYMOBNO;
        string _ISADDRESSPROOF;
        string _ISPOSITIVECONFIRMATION;
        string _ISSARAL;
        string _COMITBILL;
        string _COMITTRANSACTIONSTATEMENT;
        string _COMITBOHOLDINGSTATEMENT;
        string _ISFINTRANSLD;
        string _LastBill;
        string _LastTran;
        /// <summary>
        /// A non-nullable DateTime: before assignment it is DateTime.MinValue (year 1, January 1),
        /// so readers must treat that value as "no date". The neighbouring _LastTran and _LastBill
        /// are plain strings with no date type.
        /// </summary>
        System.DateTime _LastTransaction;
        string _LDCode;
        string _State;
        string _Status;
        string _SubType;
        string _BranchName;
        string _Branchcode;
        string _Category;
        string _ClosedOn;
        string _CBPID;
        /// <summary>
        /// An int, so an unset frequency and a frequency of zero both read 0.
        /// </summary>
        int _NBILLFREQUENCY;
        string _CBILLINGDESCRIPTION;
        /// <summary>
        /// Held as text, so no arithmetic can be done on it here; a caller that needs the number
        /// must parse it first and handle text that does not parse.
        /// </summary>
        string _LDBALANCE;
        int _NFINBALANCE;
        string _CBANKACCOUNTNUMBER;
        string _CBANKACCOUNTTYPEDESC;
        int _NBANKACCOUNTTYPE;
        string _CBANKNAME;
        string _CBANKADDRESS1;
        string _CBANKADDRESS2;
        string _CBANKADDRESS3;
        string _CBANKADDRESS4;
        string _CBANKPINCODE;
        string _CBANKMICRCODE;
        string _CIFSCCODE;
        /// <summary>
        /// Non-nullable like _LastTransaction, so an instance that never had DFROMDATE assigned
        /// reports DateTime.MinValue.
        /// </summary>
        System.DateTime _DFROMDATE;
        string _CCUSTOMERRISKCATEGORY;
        int _NCUSTOMERAIDCODE;
        string _CCLIENTSTATE;
        string _CCLIENTGSTNO;
        string _CCLIENTSERVICESTATE;
        string _CFORCORRSTATE;
        string _CUPIID;
        string _CAADHAARAUTHENTICATEDWITHUIDAI;
        string _CREASONFORNONUPDATIONOFAADHAAR;
        string _CSHAADHAARAUTHWITHUIDAI;
        string _CSHREASONFORNONUPOFAADHAAR;
        string _CTHAADHAARAUTHWITHUIDAI;
        string _CTHREASONFORNONUPOFAADHAAR;
        /// <summary>
        /// This group uses Nullable value types, so each count, date, flag or number can be
        /// recorded as absent (null) instead of a misleading 0 or DateTime.MinValue.
        /// </summary>
        System.Nullable<long> _NNUMBEROFCOPARCENERSORMEMBERS;
        System.Nullable<System.DateTime> _DDATEOFFORMATION;
        System.Nullable<int> _NANCESTRALFLAG;
        string _CNAMEOFKARTA;
        string _CFATHERSNAMEOFKARTA;
        System.Nullable<int> _NGENDEROFKARTA;
        System.Nullable<System.DateTime> _DDOBOFKARTA;
        string _CPANOFKARTA;
        System.Nullable<long> _NAADHAAROFKARTA;
        string _CCOPARCENERFILENAME;
        string _CFORCORRFLAG;
        string _CFORCORRADDRESS1;
        string _CFORCORRADDRESS2;
        string _CFORCORRADDRESS3;
        string _CFORCORRADDRESS4;
        string _CFORCORRPINCODE;
        string _CGSECIDT;
        string _CKARTAVIRTUALID;
        string _CFIRSTHOLDERVIRTUALID;
        string _CSECONDHOLDERVIRTUALID;
        string _CTHIRDHOLDERVIRTUALID;
        string _CFIRSTNOMINEEVIRTUALID;
        string _CSECONDNOMINEEVIRTUALID;
        string _CTHIRDNOMINEEVIRTUALID;
        string _FinancialYear;
        int _FirmNumber;
        string _MobileNo;
        string _Pin;
        string _POAID;
        string _SecondHolder;
        string _TelNo;
        string _ThirdHolder;
        string _PANNo;
        string _CCLIENTNAME;
        string _OpenedOn;
        /// <summary>
        /// Plain bools start false, so a new instance has all nine of these switches off until a
        /// caller sets them.
        /// </summary>
        bool _IsDemat;
        bool _IsRemat;
        bool _IsFees;
        bool _IsHolding;
        bool _IsInstruction;
        bool _IsLedgerBalance;
        bool _IsSignature;
        bool _IsTransaction;
        bool _IsSecondThirdHolder;

        /// <summary>
        /// Assigns through SetValue under the literal "DFROMDATE"; the compiler does not tie that
        /// string to the property, so a rename must update the literal by hand.
        /// </summary>
        public System.DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        public string MobileNo
        {
            get { return _MobileNo; }
            set { SetValue(ref _MobileNo, value, "MobileNo"); }
        }

        /// <summary>
        /// From here through CCLIENTNAME each setter writes its field directly, so none of the side
        /// effects SetValue may have run when these properties change.
        /// </summary>
        public string SecondHolder
        {
            get { return _SecondHolder; }
            set { _SecondHolder = value; }
        }

        /// <summary>
        /// Kept as a string, so the text is stored exactly as given, including leading zeros or
        /// spaces; NAADHAAROFKARTA below is a long and keeps only the numeric value.
        /// </summary>
        public string AadharNumber
        {
            get { return _AadharNumber; }
            set { _AadharNumber = value; }
        }

        public string ThirdHolder
        {
            get { return _ThirdHolder; }
            set { _ThirdHolder = value; }
        }

        public string IntRef
        {
            get { return _IntRef; }
            set { _IntRef = value; }
        }

        public string Address1
        {
            get { return _Address1; }
            set { _Address1 = value; }
        }

        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        public string Address3
        {
            get { return _Address3; }
            set { _Address3 = value; }
        }

        public string POAID
        {
            get { return _POAID; }
            set { _POAID = value; }
        }

        public string PANNo
        {
            get { return _PANNo; }
            set { _PANNo = value; }
        }

        public string TelNo
        {
            get { return _TelNo; }
            set { _TelNo = value; }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        public string LDCode
        {
            get { return _LDCode; }
            set { _LDCode = value; }
        }

        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        public string Pin
        {
            get { return _Pin; }
            set { _Pin = value; }
        }

        public string EmaildID
        {
            get { return _EmaildID; }
            set { _EmaildID = value; }
        }

        public string Dormant
        {
            get { return _Dormant; }
            set { _Dormant = value; }
        }

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string FeesCode
        {
            get { return _FeesCode; }
            set { _FeesCode = value; }
        }

        public string ClientType
        {
            get { return _ClientType; }
            set { _ClientType = value; }
        }

        public string SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }

        public string Branchcode
        {
            get { return _Branchcode; }
            set { _Branchcode = value; }
        }

        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        public string FamilyCode
        {
            get { return _FamilyCode; }
            set { _FamilyCode = value; }
        }

        public string FamilyName
        {
            get { return _FamilyName; }
            set { _FamilyName = value; }
        }

        /// <summary>
        /// OpenedOn and ClosedOn are strings with no parsing, so their format is whatever the
        /// source supplied. Ordering them as text matches date order only when the year comes
        /// first: "2020/01/05" sorts before "2021/01/04", but "05/01/2021" sorts before
        /// "06/01/2020".
        /// </summary>
        public string OpenedOn
        {
            get { return _OpenedOn; }
            set { _OpenedOn = value; }
        }

        public string ClosedOn
        {
            get { return _ClosedOn; }
            set { _ClosedOn = value; }
        }

        public string LastTran
        {
            get { return _LastTran; }
            set { _LastTran = value; }
        }

        public string LastBill
        {
            get { return _LastBill; }
            set { _LastBill = value; }
        }

        /// <summary>
        /// Unlike the LastTran string above, this is a real DateTime; it is stored independently,
        /// so nothing keeps the two in agreement.
        /// </summary>
        public System.DateTime LastTransaction
        {
            get { return _LastTransaction; }
            set { _LastTransaction = value; }
        }

        public string Freezed
        {
            get { return _Freezed; }
            set { _Freezed = value; }
        }

        public string FreezedReason
        {
            get { return _FreezedReason; }
            set { _FreezedReason = value; }
        }

        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        /// <summary>
        /// These bool properties map one-to-one onto the switch fields above and have no effect on
        /// any other property.
        /// </summary>
        public bool IsHolding
        {
            get { return _IsHolding; }
            set { _IsHolding = value; }
        }

        public bool IsTransaction
        {
            get { return _IsTransaction; }
            set { _IsTransaction = value; }
        }

        public bool IsLedgerBalance
        {
            get { return _IsLedgerBalance; }
            set { _IsLedgerBalance = value; }
        }

        public bool IsInstruction
        {
            get { return _IsInstruction; }
            set { _IsInstruction = value; }
        }

        public bool IsFees
        {
            get { return _IsFees; }
            set { _IsFees = value; }
        }

        public bool IsSignature
        {
            get { return _IsSignature; }
            set { _IsSignature = value; }
        }

        public bool IsDemat
        {
            get { return _IsDemat; }
            set { _IsDemat = value; }
        }

        public bool IsRemat
        {
            get { return _IsRemat; }
            set { _IsRemat = value; }
        }

        public bool IsSecondThirdHolder
        {
            get { return _IsSecondThirdHolder; }
            set { _IsSecondThirdHolder = value; }
        }

        /// <summary>
        /// An int, so 0 stands both for an unset firm and for a firm numbered zero.
        /// </summary>
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { _FirmNumber = value; }
        }

        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { _FinancialYear = value; }
        }

        /// <summary>
        /// A string, so any leading zeros in the identifier are kept exactly as assigned.
        /// </summary>
        public string ClientBOID
        {
            get { return _ClientBOID; }
            set { _ClientBOID = value; }
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { _CCLIENTNAME = value; }
        }


        /// <summary>
        /// iMAGE fILE
        /// </summary>
        [Display(Name = "iMAGE fILE")]
        public byte[] PSCANNEDIMAGE { get; set; }

        /// <summary>
        /// ISBSDA
        /// </summary>
        public string ISBSDA
        {
            // From this setter to the end of the class, every property assigns through SetValue
            // with its own name as the key; the auto-property PSCANNEDIMAGE just above stores a
            // byte array reference, so a caller that changes the array's contents changes what
            // this instance returns.
            get { return _ISBSDA; }
            set { SetValue(ref _ISBSDA, value, "ISBSDA"); }
        }

        /// <summary>
        /// ISREGSS
        /// </summary>
        public string ISREGSS
        {
            get { return _ISREGSS; }
            set { SetValue(ref _ISREGSS, value, "ISREGSS"); }
        }

        /// <summary>
        /// ISCOMMODITY
        /// </summary>
        public string ISCOMMODITY
        {
            get { return _ISCOMMODITY; }
            set { SetValue(ref _ISCOMMODITY, value, "ISCOMMODITY"); }
        }

        /// <summary>
        /// ISESTATEMENT
        /// </summary>
        public string ISESTATEMENT
        {
            get { return _ISESTATEMENT; }
            set { SetValue(ref _ISESTATEMENT, value, "ISESTATEMENT"); }
        }

        /// <summary>
        /// ISAUTOPLEDGE
        /// </summary>
        public string ISAUTOPLEDGE
        {
            get { return _ISAUTOPLEDGE; }
            set { SetValue(ref _ISAUTOPLEDGE, value, "ISAUTOPLEDGE"); }
        }

        /// <summary>
        /// ISPOAREG
        /// </summary>
        public string ISPOAREG
        {
            get { return _ISPOAREG; }
            set { SetValue(ref _ISPOAREG, value, "ISPOAREG"); }
        }

        /// <summary>
        /// ISRECEIVEREPORTS
        /// </summary>
        public string ISRECEIVEREPORTS
        {
            get { return _ISRECEIVEREPORTS; }
            set { SetValue(ref _ISRECEIVEREPORTS, value, "ISRECEIVEREPORTS"); }
        }

        /// <summary>
        /// ISFAMILYEMAILID
        /// </summary>
        public string ISFAMILYEMAILID
        {
            get { return _ISFAMILYEMAILID; }
            set { SetValue(ref _ISFAMILYEMAILID, value, "ISFAMILYEMAILID"); }
        }

        /// <summary>
        /// ISFAMILYMOBNO
        /// </summary>
        public string ISFAMILYMOBNO
        {
            get { return _ISFAMILYMOBNO; }
            set { SetValue(ref _ISFAMILYMOBNO, value, "ISFAMILYMOBNO"); }
        }

        /// <summary>
        /// ISADDRESSPROOF
        /// </summary>
        public string ISADDRESSPROOF
        {
            get { return _ISADDRESSPROOF; }
            set { SetValue(ref _ISADDRESSPROOF, value, "ISADDRESSPROOF"); }
        }

        /// <summary>
        /// ISPOSITIVECONFIRMATION
        /// </summary>
        public string ISPOSITIVECONFIRMATION
        {
            get { return _ISPOSITIVECONFIRMATION; }
            set { SetValue(ref _ISPOSITIVECONFIRMATION, value, "ISPOSITIVECONFIRMATION"); }
        }

        /// <summary>
        /// ISSARAL
        /// </summary>
        public string ISSARAL
        {
            get { return _ISSARAL; }
            set { SetValue(ref _ISSARAL, value, "ISSARAL"); }
        }

        /// <summary>
        /// COMITBILL
        /// </summary>
        public string COMITBILL
        {
            get { return _COMITBILL; }
            set { SetValue(ref _COMITBILL, value, "COMITBILL"); }
        }

        /// <summary>
        /// COMITTRANSACTIONSTATEMENT
        /// </summary>
        public string COMITTRANSACTIONSTATEMENT
        {
            get { return _COMITTRANSACTIONSTATEMENT; }
            set { SetValue(ref _COMITTRANSACTIONSTATEMENT, value, "COMITTRANSACTIONSTATEMENT"); }
        }

        /// <summary>
        /// COMITBOHOLDINGSTATEMENT
        /// </summary>
        public string COMITBOHOLDINGSTATEMENT
        {
            get { return _COMITBOHOLDINGSTATEMENT; }
            set { SetValue(ref _COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT"); }
        }

        /// <summary>
        /// ISFINTRANSLD
        /// </summary>
        public string ISFINTRANSLD
        {
            get { return _ISFINTRANSLD; }
            set { SetValue(ref _ISFINTRANSLD, value, "ISFINTRANSLD"); }
        }

        /// <summary>
        /// DataAnnotations-aware views take their label from the Display name; here it equals the
        /// property name, so the label stays "CBPID" even if the property is renamed.
        /// </summary>
        [Display(Name = "CBPID")]
        public string CBPID
        {
            get { return _CBPID; }
            set { SetValue(ref _CBPID, value, "CBPID"); }
        }

        /// <summary>
        /// The label NBILLINGFREQ comes from this attribute, while the SetValue call below uses the
        /// key "NBILLFREQUENCY"; the two strings are independent, and changing one does not change
        /// the other.
        /// </summary>
        [Display(Name = "NBILLINGFREQ")]
        public int NBILLFREQUENCY
        {
            get { return _NBILLFREQUENCY; }
            set { SetValue(ref _NBILLFREQUENCY, value, "NBILLFREQUENCY"); }
        }

        public string CBILLINGDESCRIPTION
        {
            get { return _CBILLINGDESCRIPTION; }
            set { SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION"); }
        }

        /// <summary>
        /// Dp balance
        /// </summary>
        public Nullable<double> DPBALANCE
        {
            // Double is binary floating point, so a decimal amount such as 0.1 is stored only
            // approximately; null means no balance was supplied.
            get { return _DPBALANCE; }
            set { SetValue(ref _DPBALANCE, value, "DPBALANCE"); }
        }

        /// <summary>
        /// Ledger Bal
        /// </summary>
        public string LDBALANCE
        {
            // Returned as exactly the text that was assigned; to add it to DPBALANCE, a caller has
            // to convert it first.
            get { return _LDBALANCE; }
            set { SetValue(ref _LDBALANCE, value, "LDBALANCE"); }
        }

        /// <summary>
        /// Financial transaction
        /// </summary>
        public int NFINBALANCE
        {
            // A plain int: unset and zero both read 0, and the value cannot be null.
            get { return _NFINBALANCE; }
            set { SetValue(ref _NFINBALANCE, value, "NFINBALANCE"); }
        }

        public string CBANKACCOUNTNUMBER
        {
            get { return _CBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER"); }
        }

        public string CBANKACCOUNTTYPEDESC
        {
            get { return _CBANKACCOUNTTYPEDESC; }
            set { SetValue(ref _CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC"); }
        }

        /// <summary>
        /// The numeric type and the text description in CBANKACCOUNTTYPEDESC are set separately;
        /// nothing here keeps them consistent with each other.
        /// </summary>
        public int NBANKACCOUNTTYPE
        {
            get { return _NBANKACCOUNTTYPE; }
            set { SetValue(ref _NBANKACCOUNTTYPE, value, "NBANKACCOUNTTYPE"); }
        }

        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        /// <summary>
        /// Four separate address lines; each is stored as given, and an unset line stays null.
        /// </summary>
        public string CBANKADDRESS1
        {
            get { return _CBANKADDRESS1; }
            set { SetValue(ref _CBANKADDRESS1, value, "CBANKADDRESS1"); }
        }

        public string CBANKADDRESS2
        {
            get { return _CBANKADDRESS2; }
            set { SetValue(ref _CBANKADDRESS2, value, "CBANKADDRESS2"); }
        }

        public string CBANKADDRESS3
        {
            get { return _CBANKADDRESS3; }
            set { SetValue(ref _CBANKADDRESS3, value, "CBANKADDRESS3"); }
        }

        public string CBANKADDRESS4
        {
            get { return _CBANKADDRESS4; }
            set { SetValue(ref _CBANKADDRESS4, value, "CBANKADDRESS4"); }
        }

        public string CBANKPINCODE
        {
            get { return _CBANKPINCODE; }
            set { SetValue(ref _CBANKPINCODE, value, "CBANKPINCODE"); }
        }

        public string CBANKMICRCODE
        {
            get { return _CBANKMICRCODE; }
            set { SetValue(ref _CBANKMICRCODE, value, "CBANKMICRCODE"); }
        }

        public string CIFSCCODE
        {
            get { return _CIFSCCODE; }
            set { SetValue(ref _CIFSCCODE, value, "CIFSCCODE"); }
        }

        public string CCUSTOMERRISKCATEGORY
        {
            get { return _CCUSTOMERRISKCATEGORY; }
            set { SetValue(ref _CCUSTOMERRISKCATEGORY, value, "CCUSTOMERRISKCATEGORY"); }
        }

        /// <summary>
        /// An int that defaults to 0 when never assigned.
        /// </summary>
        public int NCUSTOMERAIDCODE
        {
            get { return _NCUSTOMERAIDCODE; }
            set { SetValue(ref _NCUSTOMERAIDCODE, value, "NCUSTOMERAIDCODE"); }
        }

        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        public string CCLIENTGSTNO
        {
            get { return _CCLIENTGSTNO; }
            set { SetValue(ref _CCLIENTGSTNO, value, "CCLIENTGSTNO"); }
        }

        public string CCLIENTSERVICESTATE
        {
            get { return _CCLIENTSERVICESTATE; }
            set { SetValue(ref _CCLIENTSERVICESTATE, value, "CCLIENTSERVICESTATE"); }
        }

        public string CFORCORRSTATE
        {
            get { return _CFORCORRSTATE; }
            set { SetValue(ref _CFORCORRSTATE, value, "CFORCORRSTATE"); }
        }

        public string CUPIID
        {
            get { return _CUPIID; }
            set { SetValue(ref _CUPIID, value, "CUPIID"); }
        }

        /// <summary>
        /// The Aadhaar status and reason strings come in three pairs that are independent: setting
        /// one never clears or updates another.
        /// </summary>
        public string CAADHAARAUTHENTICATEDWITHUIDAI
        {
            get { return _CAADHAARAUTHENTICATEDWITHUIDAI; }
            set { SetValue(ref _CAADHAARAUTHENTICATEDWITHUIDAI, value, "CAADHAARAUTHENTICATEDWITHUIDAI"); }
        }

        public string CREASONFORNONUPDATIONOFAADHAAR
        {
            get { return _CREASONFORNONUPDATIONOFAADHAAR; }
            set { SetValue(ref _CREASONFORNONUPDATIONOFAADHAAR, value, "CREASONFORNONUPDATIONOFAADHAAR"); }
        }

        public string CSHAADHAARAUTHWITHUIDAI
        {
            get { return _CSHAADHAARAUTHWITHUIDAI; }
            set { SetValue(ref _CSHAADHAARAUTHWITHUIDAI, value, "CSHAADHAARAUTHWITHUIDAI"); }
        }

        public string CSHREASONFORNONUPOFAADHAAR
        {
            get { return _CSHREASONFORNONUPOFAADHAAR; }
            set { SetValue(ref _CSHREASONFORNONUPOFAADHAAR, value, "CSHREASONFORNONUPOFAADHAAR"); }
        }

        public string CTHAADHAARAUTHWITHUIDAI
        {
            get { return _CTHAADHAARAUTHWITHUIDAI; }
            set { SetValue(ref _CTHAADHAARAUTHWITHUIDAI, value, "CTHAADHAARAUTHWITHUIDAI"); }
        }

        public string CTHREASONFORNONUPOFAADHAAR
        {
            get { return _CTHREASONFORNONUPOFAADHAAR; }
            set { SetValue(ref _CTHREASONFORNONUPOFAADHAAR, value, "CTHREASONFORNONUPOFAADHAAR"); }
        }

        /// <summary>
        /// A Nullable&lt;long&gt;: null when unknown, otherwise any value up to
        /// 9,223,372,036,854,775,807, so even very large counts fit.
        /// </summary>
        public Nullable<long> NNUMBEROFCOPARCENERSORMEMBERS
        {
            get { return _NNUMBEROFCOPARCENERSORMEMBERS; }
            set { SetValue(ref _NNUMBEROFCOPARCENERSORMEMBERS, value, "NNUMBEROFCOPARCENERSORMEMBERS"); }
        }

        /// <summary>
        /// A Nullable DateTime, so an unknown date stays null rather than falling back to
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> DDATEOFFORMATION
        {
            get { return _DDATEOFFORMATION; }
            set { SetValue(ref _DDATEOFFORMATION, value, "DDATEOFFORMATION"); }
        }

        public Nullable<int> NANCESTRALFLAG
        {
            get { return _NANCESTRALFLAG; }
            set { SetValue(ref _NANCESTRALFLAG, value, "NANCESTRALFLAG"); }
        }

        public string CNAMEOFKARTA
        {
            get { return _CNAMEOFKARTA; }
            set { SetValue(ref _CNAMEOFKARTA, value, "CNAMEOFKARTA"); }
        }

        public string CFATHERSNAMEOFKARTA
        {
            get { return _CFATHERSNAMEOFKARTA; }
            set { SetValue(ref _CFATHERSNAMEOFKARTA, value, "CFATHERSNAMEOFKARTA"); }
        }

        public Nullable<int> NGENDEROFKARTA
        {
            get { return _NGENDEROFKARTA; }
            set { SetValue(ref _NGENDEROFKARTA, value, "NGENDEROFKARTA"); }
        }

        /// <summary>
        /// The format only affects display. "/" in a .NET custom date format is replaced by the
        /// current culture's date separator, so 5 March 1980 shows as "1980/03/05" under a culture
        /// that uses "/" and as "1980-03-05" under one that uses "-". By default the format is not
        /// applied in edit mode.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:yyyy/MM/dd}")]
        public Nullable<System.DateTime> DDOBOFKARTA
        {
            get { return _DDOBOFKARTA; }
            set { SetValue(ref _DDOBOFKARTA, value, "DDOBOFKARTA"); }
        }

        public string CPANOFKARTA
        {
            get { return _CPANOFKARTA; }
            set { SetValue(ref _CPANOFKARTA, value, "CPANOFKARTA"); }
        }

        /// <summary>
        /// A long, not an int: int tops out at 2,147,483,647, so a 12-digit value such as
        /// 123456789012 would overflow it, while long holds it easily. Because this is a number,
        /// leading zeros in the source are not kept.
        /// </summary>
        public Nullable<long> NAADHAAROFKARTA
        {
            get { return _NAADHAAROFKARTA; }
            set { SetValue(ref _NAADHAAROFKARTA, value, "NAADHAAROFKARTA"); }
        }

        public string CCOPARCENERFILENAME
        {
            get { return _CCOPARCENERFILENAME; }
            set { SetValue(ref _CCOPARCENERFILENAME, value, "CCOPARCENERFILENAME"); }
        }


        /// <summary>
        /// A string whose value does not control the CFORCORR address fields below; they store
        /// whatever they are given whatever this flag holds.
        /// </summary>
        public string CFORCORRFLAG
        {
            get { return _CFORCORRFLAG; }
            set { SetValue(ref _CFORCORRFLAG, value, "CFORCORRFLAG"); }
        }

        public string CFORCORRADDRESS1
        {
            get { return _CFORCORRADDRESS1; }
            set { SetValue(ref _CFORCORRADDRESS1, value, "CFORCORRADDRESS1"); }
        }

        public string CFORCORRADDRESS2
        {
            get { return _CFORCORRADDRESS2; }
            set { SetValue(ref _CFORCORRADDRESS2, value, "CFORCORRADDRESS2"); }
        }

        /// <summary>
        /// Declared before CFORCORRADDRESS3; declaration order has no effect on how either property
        /// stores its value.
        /// </summary>
        public string CFORCORRADDRESS4
        {
            get { return _CFORCORRADDRESS4; }
            set { SetValue(ref _CFORCORRADDRESS4, value, "CFORCORRADDRESS4"); }
        }

        public string CFORCORRADDRESS3
        {
            get { return _CFORCORRADDRESS3; }
            set { SetValue(ref _CFORCORRADDRESS3, value, "CFORCORRADDRESS3"); }
        }

        public string CFORCORRPINCODE
        {
            get { return _CFORCORRPINCODE; }
            set { SetValue(ref _CFORCORRPINCODE, value, "CFORCORRPINCODE"); }
        }

        public string CGSECIDT
        {
            get { return _CGSECIDT; }
            set { SetValue(ref _CGSECIDT, value, "CGSECIDT"); }
        }

        /// <summary>
        /// These seven identifier properties are free text; no length or format check happens on
        /// assignment.
        /// </summary>
        public string CKARTAVIRTUALID
        {
            get { return _CKARTAVIRTUALID; }
            set { SetValue(ref _CKARTAVIRTUALID, value, "CKARTAVIRTUALID"); }
        }

        public string CFIRSTHOLDERVIRTUALID
        {
            get { return _CFIRSTHOLDERVIRTUALID; }
            set { SetValue(ref _CFIRSTHOLDERVIRTUALID, value, "CFIRSTHOLDERVIRTUALID"); }
        }

        public string CSECONDHOLDERVIRTUALID
        {
            get { return _CSECONDHOLDERVIRTUALID; }
            set { SetValue(ref _CSECONDHOLDERVIRTUALID, value, "CSECONDHOLDERVIRTUALID"); }
        }

        public string CTHIRDHOLDERVIRTUALID
        {
            get { return _CTHIRDHOLDERVIRTUALID; }
            set { SetValue(ref _CTHIRDHOLDERVIRTUALID, value, "CTHIRDHOLDERVIRTUALID"); }
        }

        public string CFIRSTNOMINEEVIRTUALID
        {
            get { return _CFIRSTNOMINEEVIRTUALID; }
            set { SetValue(ref _CFIRSTNOMINEEVIRTUALID, value, "CFIRSTNOMINEEVIRTUALID"); }
        }

        public string CSECONDNOMINEEVIRTUALID
        {
            get { return _CSECONDNOMINEEVIRTUALID; }
            set { SetValue(ref _CSECONDNOMINEEVIRTUALID, value, "CSECONDNOMINEEVIRTUALID"); }
        }

        public string CTHIRDNOMINEEVIRTUALID
        {
            get { return _CTHIRDNOMINEEVIRTUALID; }
            set { SetValue(ref _CTHIRDNOMINEEVIRTUALID, value, "CTHIRDNOMINEEVIRTUALID"); }
        }
        
    }
}
