/*
 * A data-holder for instruction status rows that inherits from the report base class and exposes
 * each column as a property over a private backing field. Every setter routes its new value
 * through the inherited SetValue method, passing the field by reference and the property's own
 * name as a string. Only the branch and region code setters do more: they clear the matching name
 * when the code is blank. The execution date range defaults to today's date, and the status code
 * defaults to zero. Everything else starts at the default for its type.
 */
using System;

namespace Model.Transactions
{
    /// <summary>
    /// Adds no methods of its own. All behaviour beyond plain storage comes from SetValue in the
    /// base class. The name strings passed to it are plain literals, not nameof, so the compiler
    /// does not check them, and renaming a property means editing its string by hand.
    /// </summary>
    public class modInstructionStatus : Model.MainReports.ReportBase
    {
        #region fields

        /// <summary>
        /// Backing fields are read and written only through the properties below. Fields without an
        /// initializer start at null, zero, false or the default of their type until a setter runs.
        /// </summary>
        private string _CSERIALNO;
        private string _CSLIPDRFNO;
        /// <summary>
        /// A plain int, so a row with no certificate count reads as 0 rather than as missing.
        /// </summary>
        private int _NNOOFCERTIFICATE;
        private string _CNOOFSOA;
        private string _CSECURITYTYPE;
        private string _CFOLIONO;
        private string _CISMUTUALFUNDFLAG;
        private string _CALLUNITS;
        private string _CALLAMOUNTS;
        private string _CNONE;
        private string _CLOTTYPE;
        private string _CREQUESTEDQTY;
        /// <summary>
        /// Nullable, so a missing value stays null and is not confused with a real 0.0. The same
        /// holds for the other Nullable fields.
        /// </summary>
        private Nullable<double> _NVALUE;
        private string _CSTATUS;
        private Nullable<System.DateTime> _DDATEOFISSUE;
        private Nullable<System.DateTime> _DEXECUTIONDATE;
        private Nullable<System.DateTime> _DTRXDATE;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;        
        private Nullable<int> _NFILETYPE;
        private string _CMARKETTYPEDESC;
        private string _CSETTLEMENTNO;
        private string _CTOMARKETTYPEDESC;
        private string _CTOSETTLEMENTNO;
        private string _CSLIPBOOKTAG;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CCOMPANYNAME;
        private string _COTHERDPID;
        private string _COTHERCLIENTBOID;
        /// <summary>
        /// Decimal and non-nullable, so an unset quantity reads as 0m.
        /// </summary>
        private decimal _NQUANTITY;
        private string _CINSTRUCTIONREFERENCENO;
        /// <summary>
        /// DateTime.Today is read once, when each instance is built. It gives that day's date at
        /// midnight local time, so the from/to range starts as a single day. An object created just
        /// before midnight keeps the earlier date.
        /// </summary>
        private System.DateTime _DFROMEXECUTIONDATE = System.DateTime.Today;
        private System.DateTime _DTOEXECUTIONDATE = System.DateTime.Today;
        /// <summary>
        /// Spelled out, but it equals the int default. An unset status filter is therefore 0.
        /// </summary>
        private int _NINSTRUCTIONSTATUS = 0;
        private string _CBRANCHCODE;
        private string _CREGIONCODE;
        private int _NINSTCODE;
        private string _CBRANCHNAME;
        private string _CREGIONNAME;
        private string _GroupingID;
        private string _Fromslip;
        private string _Toslip;
        private string _Settleno;
        /// <summary>
        /// Starts at the default value of the Settings.InstructionType type until INSTRUCTIONTYPE
        /// is assigned.
        /// </summary>
        private Settings.InstructionType _Instractiontype;
        /// <summary>
        /// Separate from _CMAKER further down. C# is case-sensitive, so the two are independent
        /// fields behind independent properties.
        /// </summary>
        private string _CMaker;
        private string _CChecker;
        private string _CRechecker;
        private string _SeqNo;
        private string _Entry;
        private string _CReco;
        private Nullable<int> _NBATCHNO;
        private string _SField;
        private string _FROMSLIPPX;
        private string _TOSLIPPX;
        /// <summary>
        /// A plain bool, so an unset flag reads as false.
        /// </summary>
        private bool _ISACCOUNTCLOSURE;
        private string _CISSUEEXECUTIONDATE;
        private string _CPSNNO;
        private string _CPLEDGORDPID;
        private string _CPLEDGORBOID;
        private string _CPLEDGEEDPID;
        private string _CPLEDGEEBOID;
        private Nullable<double> _NMARKETVALUE;
        private Nullable<System.DateTime> _DDOCUMENTRECEIVEDDATE;
        /// <summary>
        /// Backs CMAKER. It shares no storage with _CMaker, so writing one property leaves the
        /// other unchanged.
        /// </summary>
        private string _CMAKER;
        private int _NCONSIDERATION;
        private int _NMODEOFPAYMENT;
        private Nullable<System.DateTime> _DPAYMENTINSTRUMENTDATE;
        private string _CBUYERSNAMES;
        private string _CBUYERSBANKACCOUNTNUMBER;
        private string _CBUYERSBANKNAME;
        private string _CPAYMENTTRANSACTIONREFNO;
        #endregion

        /// <summary>
        /// Carries no Display attribute, unlike most properties here, so anything that reads
        /// Display names finds none for it.
        /// </summary>
        public Nullable<System.DateTime> DDOCUMENTRECEIVEDDATE
        {
            get
            {
                return _DDOCUMENTRECEIVEDDATE;
            }
            set
            {
                // Passes a null assignment straight through like any other value. The field is
                // Nullable, and nothing here rejects or replaces null.
                SetValue(ref _DDOCUMENTRECEIVEDDATE, value, "DDOCUMENTRECEIVEDDATE");
            }
        }

        public Nullable<double> NMARKETVALUE
        {
            get
            {
                return _NMARKETVALUE;
            }
            set
            {
                SetValue(ref _NMARKETVALUE, value, "NMARKETVALUE");
            }
        }

        /// <summary>
        /// The Display Name is metadata read through DataAnnotations. The code here never reads it,
        /// and it has no effect on what SetValue receives, which is always the property name in
        /// upper case.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cserialno")]
        public string CSERIALNO
        {
            get
            {
                return _CSERIALNO;
            }
            set
            {
                SetValue(ref _CSERIALNO, value, "CSERIALNO");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "nslipdrfno")]
        public string CSLIPDRFNO
        {
            get
            {
                return _CSLIPDRFNO;
            }
            set
            {
                SetValue(ref _CSLIPDRFNO, value, "CSLIPDRFNO");
            }
        }

        /// <summary>
        /// Exposes the int field directly. Negative values are not checked and are stored as given.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "noofcertificate")]
        public int NNOOFCERTIFICATE
        {
            get
            {
                return _NNOOFCERTIFICATE;
            }
            set
            {
                SetValue(ref _NNOOFCERTIFICATE, value, "NNOOFCERTIFICATE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cnoofsoa")]
        public string CNOOFSOA
        {
            get
            {
                return _CNOOFSOA;
            }
            set
            {
                SetValue(ref _CNOOFSOA, value, "CNOOFSOA");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "csecuritytype")]
        public string CSECURITYTYPE
        {
            get
            {
                return _CSECURITYTYPE;
            }
            set
            {
                SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cfoliono")]
        public string CFOLIONO
        {
            get
            {
                return _CFOLIONO;
            }
            set
            {
                SetValue(ref _CFOLIONO, value, "CFOLIONO");
            }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "cismutualfundflag")]
        public string CISMUTUALFUNDFLAG
        {
            get
            {
                return _CISMUTUALFUNDFLAG;
            }
            set
            {
                SetValue(ref _CISMUTUALFUNDFLAG, value, "CISMUTUALFUNDFLAG");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "callunits")]
        public string CALLUNITS
        {
            get
            {
                return _CALLUNITS;
            }
            set
            {
                SetValue(ref _CALLUNITS, value, "CALLUNITS");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "callamounts")]
        public string CALLAMOUNTS
        {
            get
            {
                return _CALLAMOUNTS;
            }
            set
            {
                SetValue(ref _CALLAMOUNTS, value, "CALLAMOUNTS");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cnone")]
        public string CNONE
        {
            get
            {
                return _CNONE;
            }
            set
            {
                SetValue(ref _CNONE, value, "CNONE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "clottype")]
        public string CLOTTYPE
        {
            get
            {
                return _CLOTTYPE;
            }
            set
            {
                SetValue(ref _CLOTTYPE, value, "CLOTTYPE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "crequestedqty")]
        public string CREQUESTEDQTY
        {
            get
            {
                return _CREQUESTEDQTY;
            }
            set
            {
                SetValue(ref _CREQUESTEDQTY, value, "CREQUESTEDQTY");
            }
        }

        /// <summary>
        /// Nullable double. A consumer must handle null before doing arithmetic on it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nvalue")]
        public Nullable<double> NVALUE
        {
            get
            {
                return _NVALUE;
            }
            set
            {
                SetValue(ref _NVALUE, value, "NVALUE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cserialno")]
        public string CSTATUS
        {
            get
            {
                return _CSTATUS;
            }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }

        /// <summary>
        /// The issue, execution and transaction dates are all Nullable, unlike the range bounds
        /// DFROMEXECUTIONDATE and DTOEXECUTIONDATE, which always hold a value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ddateofissue")]
        public Nullable<System.DateTime> DDATEOFISSUE
        {
            get
            {
                return _DDATEOFISSUE;
            }
            set
            {
                SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "dexecutiondate")]
        public Nullable<System.DateTime> DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }
            set
            {
                SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "dtxrdate")]
        public Nullable<System.DateTime> DTRXDATE
        {
            get
            {
                return _DTRXDATE;
            }
            set
            {
                SetValue(ref _DTRXDATE, value, "DTRXDATE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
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
        /// Nullable int, so "no file type" is kept as null rather than as 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nfiletype")]
        public Nullable<int> NFILETYPE
        {
            get
            {
                return _NFILETYPE;
            }
            set
            {
                SetValue(ref _NFILETYPE, value, "NFILETYPE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cmarkettypedesc")]
        public string CMARKETTYPEDESC
        {
            get
            {
                return _CMARKETTYPEDESC;
            }
            set
            {
                SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "csettlementno")]
        public string CSETTLEMENTNO
        {
            get
            {
                return _CSETTLEMENTNO;
            }
            set
            {
                SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ctomarkettypedesc")]
        public string CTOMARKETTYPEDESC
        {
            get
            {
                return _CTOMARKETTYPEDESC;
            }
            set
            {
                SetValue(ref _CTOMARKETTYPEDESC, value, "CTOMARKETTYPEDESC");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ctosettlementno")]
        public string CTOSETTLEMENTNO
        {
            get
            {
                return _CTOSETTLEMENTNO;
            }
            set
            {
                SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cslipbooktag")]
        public string CSLIPBOOKTAG
        {
            get
            {
                return _CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cisinname")]
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get
            {
                return _CCOMPANYNAME;
            }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cotherdpid")]
        public string COTHERDPID
        {
            get
            {
                return _COTHERDPID;
            }
            set
            {
                SetValue(ref _COTHERDPID, value, "COTHERDPID");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cotherclientboid")]
        public string COTHERCLIENTBOID
        {
            get
            {
                return _COTHERCLIENTBOID;
            }
            set
            {
                SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID");
            }
        }

        /// <summary>
        /// Stored as decimal. Assigning a double requires an explicit cast at the call site.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nquantity")]
        public decimal NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, "NQUANTITY");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cinstructionreferenceno")]
        public string CINSTRUCTIONREFERENCENO
        {
            get
            {
                return _CINSTRUCTIONREFERENCENO;
            }
            set
            {
                SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO");
            }
        }

        /// <summary>
        /// Lower bound of the execution date range, initially today at midnight. The setter does
        /// not compare it with DTOEXECUTIONDATE, so a start later than the end is stored as given.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "dfromexecutiondate")]
        public System.DateTime DFROMEXECUTIONDATE
        {
            get
            {
                return _DFROMEXECUTIONDATE;
            }
            set
            {
                SetValue(ref _DFROMEXECUTIONDATE, value, "DFROMEXECUTIONDATE");
            }
        }

        /// <summary>
        /// Upper bound of the range. Like the lower bound it holds whatever value it is given,
        /// including a time part, because the setter does not truncate to the date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "dtoexecutiondate")]
        public System.DateTime DTOEXECUTIONDATE
        {
            get
            {
                return _DTOEXECUTIONDATE;
            }
            set
            {
                SetValue(ref _DTOEXECUTIONDATE, value, "DTOEXECUTIONDATE");
            }
        }

        /// <summary>
        /// Defaults to 0 through its field initializer. Any int is accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ninstructionstatus")]
        public int NINSTRUCTIONSTATUS
        {
            get
            {
                return _NINSTRUCTIONSTATUS;
            }
            set
            {
                SetValue(ref _NINSTRUCTIONSTATUS, value, "NINSTRUCTIONSTATUS");
            }
        }

        /// <summary>
        /// The only setters with logic besides storage are this one and CREGIONCODE. A blank code
        /// also clears the dependent name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                // Null, empty and whitespace-only codes all count as blank. Assigning "   " first
                // sets CBRANCHNAME to null, through its own setter and SetValue, and then stores "
                // " unchanged as the code, not null.
                if (string.IsNullOrWhiteSpace(value))
                    CBRANCHNAME = null;
                // Runs after the name is cleared, so the name has already been emptied when the
                // code changes. A non-blank code leaves the old CBRANCHNAME in place until a
                // caller sets it.
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "cregioncode")]
        public string CREGIONCODE
        {
            get
            {
                return _CREGIONCODE;
            }
            set
            {
                // Same rule as the branch code. A blank region code nulls CREGIONNAME through its
                // property before the code itself is stored.
                if (string.IsNullOrWhiteSpace(value))
                    CREGIONNAME = null;

                SetValue(ref _CREGIONCODE, value, "CREGIONCODE");
            }
        }

        /// <summary>
        /// Set independently of CBRANCHCODE. Apart from the clearing done by a blank code, nothing
        /// keeps the name consistent with the code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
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
        /// Cleared by a blank CREGIONCODE. Otherwise it changes only when assigned directly.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cregionname")]
        public string CREGIONNAME
        {
            get
            {
                return _CREGIONNAME;
            }
            set
            {
                SetValue(ref _CREGIONNAME, value, "CREGIONNAME");
            }
        }

        /// <summary>
        /// Its Display Name is upper case, while most other Display Names here are lower case.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "NINSTCODE")]
        public int NINSTCODE
        {
            get
            {
                return _NINSTCODE;
            }
            set
            {
                SetValue(ref _NINSTCODE, value, "NINSTCODE");
            }
        }
        /// <summary>
        /// AutoGenerateField = false marks the property to be left out when DataAnnotations-aware
        /// UI builds fields automatically. It still holds and reports its value like any other
        /// property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "GroupingID", AutoGenerateField = false)]
        public string GroupingID
        {
            get { return _GroupingID; }
            set { SetValue(ref _GroupingID, value, "GroupingID"); }
        }

        /// <summary>
        /// FROMSLIP and TOSLIP are strings. Nothing here parses them or checks that the first does
        /// not exceed the second.
        /// </summary>
        public string FROMSLIP
        {
            get { return _Fromslip; }
            set { SetValue(ref _Fromslip, value, "FROMSLIP"); }
        }

        public string TOSLIP
        {
            get { return _Toslip; }
            set { SetValue(ref _Toslip, value, "TOSLIP"); }
        }

        public string SETTLENO
        {
            get { return _Settleno; }
            set { SetValue(ref _Settleno, value, "SETTLENO"); }
        }

        /// <summary>
        /// The notification name is the upper-case property name, not the spelling of its backing
        /// field.
        /// </summary>
        public Settings.InstructionType INSTRUCTIONTYPE
        {
            get { return _Instractiontype; }
            set { SetValue(ref _Instractiontype, value, "INSTRUCTIONTYPE"); }
        }

        /// <summary>
        /// CMaker, CChecker and CRechecker are three independent strings. No setter links or
        /// validates them against one another.
        /// </summary>
        public string CMaker
        {
            get { return _CMaker; }
            set { SetValue(ref _CMaker, value, "CMaker"); }
        }

        public string CChecker
        {
            get { return _CChecker; }
            set { SetValue(ref _CChecker, value, "CChecker"); }
        }

        /// <summary>
        /// Same pattern as CChecker.
        /// </summary>
        public string CRechecker
        {
            get { return _CRechecker; }

            set { SetValue(ref _CRechecker, value, "CRechecker"); }
        }

        public string SeqNo
        {
            get { return _SeqNo; }
            set { SetValue(ref _SeqNo, value, "SeqNo"); }
        }

        public string Entry
        {
            get { return _Entry; }
            set { SetValue(ref _Entry, value, "Entry"); }
        }

        public string CReco
        {
            get { return _CReco; }
            set { SetValue(ref _CReco, value, "CReco"); }
        }

        /// <summary>
        /// Nullable int, so an unset batch number stays null.
        /// </summary>
        public Nullable<int> NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }


        public string SField
        {
            get { return _SField; }
            set { SetValue(ref _SField, value, "SField"); }
        }

        /// <summary>
        /// A separate pair of slip strings alongside FROMSLIP and TOSLIP, with its own backing
        /// fields. Setting one pair does not affect the other.
        /// </summary>
        public string FROMSLIPPX
        {
            get { return _FROMSLIPPX; }
            set { SetValue(ref _FROMSLIPPX, value, "FROMSLIPPX"); }
        }

        public string TOSLIPPX
        {
            get { return _TOSLIPPX; }
            set { SetValue(ref _TOSLIPPX, value, "TOSLIPPX"); }
        }

        /// <summary>
        /// Non-nullable bool, so the value is only ever true or false.
        /// </summary>
        public bool ISACCOUNTCLOSURE
        {
            get { return _ISACCOUNTCLOSURE; }
            set { SetValue(ref _ISACCOUNTCLOSURE, value, "ISACCOUNTCLOSURE"); }
        }

        /// <summary>
        /// Kept as text, not as a DateTime. No parsing or format check happens here, so any string
        /// is stored as given.
        /// </summary>
        public string CISSUEEXECUTIONDATE
        {
            get { return _CISSUEEXECUTIONDATE; }
            set { SetValue(ref _CISSUEEXECUTIONDATE, value, "CISSUEEXECUTIONDATE"); }
        }

        public string CPSNNO
        {
            get
            {
                return _CPSNNO;
            }
            set
            {
                SetValue(ref _CPSNNO, value, "CPSNNO");
            }
        }
        /// <summary>
        /// CPLEDGORDPID, CPLEDGORBOID, CPLEDGEEDPID and CPLEDGEEBOID are four independent strings
        /// with no cross-checks between them.
        /// </summary>
        public string CPLEDGORDPID
        {
            get
            {
                return _CPLEDGORDPID;
            }
            set
            {
                SetValue(ref _CPLEDGORDPID, value, "CPLEDGORDPID");
            }
        }
        public string CPLEDGORBOID
        {
            get
            {
                return _CPLEDGORBOID;
            }
            set
            {
                SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID");
            }
        }

        public string CPLEDGEEDPID
        {
            get
            {
                return _CPLEDGEEDPID;
            }
            set
            {
                SetValue(ref _CPLEDGEEDPID, value, "CPLEDGEEDPID");
            }
        }
        public string CPLEDGEEBOID
        {
            get
            {
                return _CPLEDGEEBOID;
            }
            set
            {
                SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID");
            }
        }

        /// <summary>
        /// Distinct from CMaker despite the matching letters. It reports "CMAKER" to SetValue and
        /// has its own storage.
        /// </summary>
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        /// <summary>
        /// An int, so fractional amounts cannot be held, and an unset value reads as 0.
        /// </summary>
        public int NCONSIDERATION
        {
            get { return _NCONSIDERATION; }
            set { SetValue(ref _NCONSIDERATION, value, "NCONSIDERATION"); }
        }

        /// <summary>
        /// An int code that defaults to 0. Nothing here restricts it to particular values.
        /// </summary>
        public int NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set { SetValue(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT"); }
        }

        /// <summary>
        /// Nullable, so a missing instrument date stays null.
        /// </summary>
        public Nullable<System.DateTime> DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { SetValue(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE"); }
        }

        /// <summary>
        /// The buyer name, account number and bank name are plain strings with no format checks.
        /// </summary>
        public string CBUYERSNAMES
        {
            get { return _CBUYERSNAMES; }
            set { SetValue(ref _CBUYERSNAMES, value, "CBUYERSNAMES"); }
        }
        public string CBUYERSBANKACCOUNTNUMBER
        {
            get { return _CBUYERSBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBUYERSBANKACCOUNTNUMBER, value, "CBUYERSBANKACCOUNTNUMBER"); }
        }
        public string CBUYERSBANKNAME
        {
            get { return _CBUYERSBANKNAME; }
            set { SetValue(ref _CBUYERSBANKNAME, value, "CBUYERSBANKNAME"); }
        }
        /// <summary>
        /// Last property of the class. It follows the same SetValue pattern as the others.
        /// </summary>
        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set { SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO"); }
        }
    }
}
