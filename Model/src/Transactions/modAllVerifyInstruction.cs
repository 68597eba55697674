/*
 * Holds one instruction row as a flat set of properties, each with its own backing field: mostly
 * strings, several nullable dates and a handful of numbers and flags. Every setter passes its
 * backing field by reference, the new value and a name string to SetValue, inherited from modBase.
 * Any behaviour on assignment therefore lives in SetValue, and each getter reads its field
 * straight back. CCheckerMaker is the one derived value: it is rebuilt on every read from CCHECKER
 * and CMAKER, and no other getter reads another property's field.
 */
using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
	/// <summary>
	/// Passes its own type to the generic modBase, so the base class works against
	/// modAllVerifyInstruction itself. Fields that are never assigned keep the language defaults:
	/// null for strings and nullable values, zero for the numeric ones and false for the two flags.
	/// DDocumentReceivedDate is the only field given an explicit starting value.
	/// </summary>
	public class modAllVerifyInstruction : modBase<modAllVerifyInstruction>
	{
        /// <summary>
        /// Enum-typed, so until it is assigned it reads as the enum's zero value rather than null.
        /// </summary>
        private InstructionType _CURRINSTRUCTIONTYPE;
        /// <summary>
        /// The text serial here and the nullable numeric serial below are separate fields. Setting
        /// either one leaves the other as it was, so callers that need both must fill both.
        /// </summary>
        private string _NSERIALNO;
        private long? _SerialNo;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// Nullable, so null means no execution date was supplied. That stays distinct from any
        /// real date.
        /// </summary>
        private DateTime? _DEXECUTIONDATE;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Kept as text despite the N prefix. Code that totals or compares quantities must parse
        /// it, and must handle null or non-numeric text on its own.
        /// </summary>
        private string _NQUANTITY;
        private string _CMARKETTYPEDESC;
        private string _CSETTLEMENTNO;
        private string _CMAKER;
        private string _VERIFY;
        private string _NTRANSACTION;
        private string _NSUBTRANSACTION;
        private string _CCHECKER;
        private string _LEDGERBAL;
        private string _CREVERIFY;
        private string _DPCMNAME;
        /// <summary>
        /// Nullable double, so an unset consideration (null) can be told apart from a consideration
        /// of exactly 0.
        /// </summary>
        private double? _NCONSIDERATION;
        private string _COTHERDPID;
        private string _COTHERCLIENTBOID;
        private string _CSLIPBOOKTAG;
        private string _CTRANSFERREASON;
        private DateTime? _DENTRYDATE;
        /// <summary>
        /// Non-nullable and seeded from DefaultValue.Date, so a fresh object already holds that
        /// date rather than DateTime.MinValue. Code checking whether a received date was entered
        /// should compare against DefaultValue.Date.
        /// </summary>
        private DateTime _DDocumentReceivedDate = DefaultValue.Date;
        private string _CTOMARKETCODE;
        private string _CTOSETTLEMENTNO;
        private string _CSECONDHOLDERNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CDRFNUMBER;
        private string _CCBMPID;
        private string _CINSTRUCTIONID;
        private string _CREJECTIONREASON;
        private string _CROWID;
        /// <summary>
        /// Plain int, so an unset file type reads as 0.
        /// </summary>
        private int _NFILETYPE;
        /// <summary>
        /// Both flags start false. Each has its own setter, and neither setter touches the other
        /// flag.
        /// </summary>
        private bool _ISVERIFY;
        private bool _ISREJECT;
        private string _CDORMANT;
        /// <summary>
        /// Public, unlike every other backing field here, so outside code can read or write it
        /// without going through SetValue.
        /// </summary>
        public string _CCheckerMaker;
        private string _CCCID;
        private DateTime? _DINSTDATETIME;
        private string _CLOCKINREASON;
        private string _COTHERCLIENTNAME;
        private string _CPREFIX;
        /// <summary>
        /// Non-nullable, unlike _NCONSIDERATION, so an unset market value reads as 0.0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        private double _NMARKETVALUE;
        private string _CBRANCHCODE;
        private string _CBRANCHNAME;
        private string _CFAMILYCODE;
        private string _CFAMILYNAME;
        /// <summary>
        /// A separate field from _CSLIPBOOKTAG, and each is assigned independently of the other.
        /// </summary>
        private string _CSLIPBOOKTAG1;
        private string _CINSTRUCTIONREFERENCENO;
        private string _CPOOLACCOUNTNO;
        private string _CREASONDESCRIPTION;
        private string _CDEMISEINDICATORFLAG;
        private string _CACCOUNTCLOSUREFLAG;
        private DateTime? _DDATEOFPLEDGE;
        private string _CPLEDGORBOID;
        private string _CPLEDGEEDPID;
        private string _CPLEDGEECLIENTID;
        private string _CINSTRUCTIONTYPE;
        private string _CLOCKINDESCRIPTION;
        private DateTime? _DPLEDGERELEASEDATE;
        private DateTime? _DLOCKINDATE;
        private string _CAGREEMENTNO;
        /// <summary>
        /// Non-nullable long, so an unset order reference reads as 0.
        /// </summary>
        private long _NORDERREFNO;
        private string _CREFNO;
        private DateTime? _DDISPATCHDATE;
        /// <summary>
        /// The start and end of the distinctive-number range both default to 0. Each is set
        /// independently.
        /// </summary>
        private long _NSTARTDISTINCTIVENO;
        private long _NENDDISTINCTIVENO;
        private string _CFOLIONUMBER;
        private string _CCERTIFICATENUMBER;
        /// <summary>
        /// Certificate count and face value are plain ints and default to 0 when no value is
        /// supplied.
        /// </summary>
        private int _NNOOFCERTIFICATES;
        private int _NFACEVALUE;
        private string _CDPSTATUSDESCRIPTION;
        private string _CNoofSOA;
        private string _CIsMutualFund;
        private string _CAllUnits;
        /// <summary>
        /// Non-nullable long; reads as 0 until it is assigned.
        /// </summary>
        private long _NRRNNUMBER;
        private string _CTYPEOFSECURITIES;
        private string _CTYPEOFLOT;
        /// <summary>
        /// Nullable int, held alongside the text field _CMODEOFPAYMNT. The two are separate fields,
        /// and setting one does not update the other.
        /// </summary>
        private int? _NMODEOFPAYMENT;
        /// <summary>
        /// Stored as a string despite the D prefix, unlike the DateTime? fields above. Any date
        /// format is whatever the caller supplies.
        /// </summary>
        private string _DPAYMENTINSTRUMENTDATE;
        private string _CBUYERSNAMES;
        private string _CBUYERSBANKACCOUNTNUMBER;
        private string _CBUYERSBANKNAME;
        private string _CPAYMENTTRANSACTIONREFNO;
        /// <summary>
        /// Backs the CMODEOFPAYMENT property even though the field name is spelled differently, so
        /// a search for one name will not find the other.
        /// </summary>
        private string _CMODEOFPAYMNT;

        /// <summary>
        /// Read-only in effect. It joins the current checker and maker with '#' each time it is
        /// read.
        /// </summary>
        public string CCheckerMaker
        {
            // String concatenation turns null into empty text. With CCHECKER "C01" and CMAKER
            // "M07" this returns "C01#M07". With CCHECKER null it returns "#M07", and with both
            // null it returns "#".
            get { return CCHECKER + "#" + CMAKER; }
            set { SetValue(ref _CCheckerMaker, value, "CCheckerMaker"); }
        }

        public InstructionType CURRINSTRUCTIONTYPE
        {
            get { return _CURRINSTRUCTIONTYPE; }
            set { SetValue(ref _CURRINSTRUCTIONTYPE, value, "CURRINSTRUCTIONTYPE"); }
        }    
		public string NSERIALNO
		{
			get { return _NSERIALNO; }
			set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
		}    
		/// <summary>
		/// Nullable long, so null means no numeric serial has been assigned, which is distinct from
		/// serial 0.
		/// </summary>
		public long? SerialNo
		{
			get { return _SerialNo; }
			set { SetValue(ref _SerialNo, value, "SerialNo"); }
		}    
		public string CCLIENTBOID
		{
			get { return _CCLIENTBOID; }
			set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
		}    
		public string CCLIENTNAME
		{
			get { return _CCLIENTNAME; }
			set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
		}    
		public DateTime? DEXECUTIONDATE
		{
			get { return _DEXECUTIONDATE; }
			set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
		}    
		public string CISINCODE
		{
			get { return _CISINCODE; }
			set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
		}    
		public string CCOMPANYNAME
		{
			get { return _CCOMPANYNAME; }
			set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
		}    
		public string NQUANTITY
		{
			get { return _NQUANTITY; }
			set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
		}    
		public string CMARKETTYPEDESC
		{
			get { return _CMARKETTYPEDESC; }
			set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
		}    
		public string CSETTLEMENTNO
		{
			get { return _CSETTLEMENTNO; }
			set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
		}    
		/// <summary>
		/// Feeds the CCheckerMaker getter, so assigning it changes what that property reads.
		/// SetValue is told only the name "CMAKER", though, so anything SetValue does by name is
		/// keyed to CMAKER and not to CCheckerMaker.
		/// </summary>
		public string CMAKER
		{
			get { return _CMAKER; }
			set { SetValue(ref _CMAKER, value, "CMAKER"); }
		}    
		public string VERIFY
		{
			get { return _VERIFY; }
			set { SetValue(ref _VERIFY, value, "VERIFY"); }
		}    
		public string NTRANSACTION
		{
			get { return _NTRANSACTION; }
			set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
		}    
		public string NSUBTRANSACTION
		{
			get { return _NSUBTRANSACTION; }
			set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
		}    
		/// <summary>
		/// Feeds the CCheckerMaker getter in the same way as CMAKER. SetValue receives only the
		/// name "CCHECKER".
		/// </summary>
		public string CCHECKER
		{
			get { return _CCHECKER; }
			set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
		}    
		public string DPCMNAME
		{
			get { return _DPCMNAME; }
			set { SetValue(ref _DPCMNAME, value, "DPCMNAME"); }
		}    
		public string CREVERIFY
		{
			get { return _CREVERIFY; }
			set { SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
		}    
		public string LEDGERBAL
		{
			get { return _LEDGERBAL; }
			set { SetValue(ref _LEDGERBAL, value, "LEDGERBAL"); }
		}    
		/// <summary>
		/// Returns null when no consideration was set. Callers doing arithmetic need to choose a
		/// fallback first.
		/// </summary>
		public double? NCONSIDERATION
		{
			get { return _NCONSIDERATION; }
			set { SetValue(ref _NCONSIDERATION, value, "NCONSIDERATION"); }
		}    
		public string COTHERDPID
		{
			get { return _COTHERDPID; }
			set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
		}    
		public string COTHERCLIENTBOID
		{
			get { return _COTHERCLIENTBOID; }
			set { SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
		}    
		public string CSLIPBOOKTAG
		{
			get { return _CSLIPBOOKTAG; }
			set { SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG"); }
		}    
		public string CTRANSFERREASON
		{
			get { return _CTRANSFERREASON; }
			set { SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON"); }
		}    
		public DateTime? DENTRYDATE
		{
			get { return _DENTRYDATE; }
			set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
		}

        /// <summary>
        /// Never null. An object that was never given a received date returns DefaultValue.Date
        /// here.
        /// </summary>
        public DateTime DDocumentReceivedDate
        {
            get { return _DDocumentReceivedDate; }
            set { SetValue(ref _DDocumentReceivedDate, value, "DDocumentReceivedDate"); }
        }

		public string CTOMARKETCODE
		{
			get { return _CTOMARKETCODE; }
			set { SetValue(ref _CTOMARKETCODE, value, "CTOMARKETCODE"); }
		}    
		public string CTOSETTLEMENTNO
		{
			get { return _CTOSETTLEMENTNO; }
			set { SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO"); }
		}    
		public string CSECONDHOLDERNAME
		{
			get { return _CSECONDHOLDERNAME; }
			set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
		}    
		public string CTHIRDHOLDERNAME
		{
			get { return _CTHIRDHOLDERNAME; }
			set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
		}    
		public string CDRFNUMBER
		{
			get { return _CDRFNUMBER; }
			set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
		}    
		public string CCBMPID
		{
			get { return _CCBMPID; }
			set { SetValue(ref _CCBMPID, value, "CCBMPID"); }
		}    
		public string CINSTRUCTIONID
		{
			get { return _CINSTRUCTIONID; }
			set { SetValue(ref _CINSTRUCTIONID, value, "CINSTRUCTIONID"); }
		}    
		public string CREJECTIONREASON
		{
			get { return _CREJECTIONREASON; }
			set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
		}    
		public string CROWID
		{
			get { return _CROWID; }
			set { SetValue(ref _CROWID, value, "CROWID"); }
		}    
		/// <summary>
		/// Holds a raw integer code. This class gives no meaning to particular values, and an unset
		/// value reads as 0.
		/// </summary>
		public int NFILETYPE
		{
			get { return _NFILETYPE; }
			set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
		}    
		/// <summary>
		/// Starts false on every new object and changes only through this setter.
		/// </summary>
		public bool ISVERIFY
		{
			get { return _ISVERIFY; }
			set { SetValue(ref _ISVERIFY, value, "ISVERIFY"); }
		}    
		/// <summary>
		/// Starts false. It is set independently of ISVERIFY, so both flags can be read in any
		/// combination callers assign.
		/// </summary>
		public bool ISREJECT
		{
			get { return _ISREJECT; }
			set { SetValue(ref _ISREJECT, value, "ISREJECT"); }
		}    
		public string CDORMANT
		{
			get { return _CDORMANT; }
			set { SetValue(ref _CDORMANT, value, "CDORMANT"); }
		}    
		public string CCCID
		{
			get { return _CCCID; }
			set { SetValue(ref _CCCID, value, "CCCID"); }
		}    
		public DateTime? DINSTDATETIME
		{
			get { return _DINSTDATETIME; }
			set { SetValue(ref _DINSTDATETIME, value, "DINSTDATETIME"); }
		}    
		public string CLOCKINREASON
		{
			get { return _CLOCKINREASON; }
			set { SetValue(ref _CLOCKINREASON, value, "CLOCKINREASON"); }
		}    
		public string COTHERCLIENTNAME
		{
			get { return _COTHERCLIENTNAME; }
			set { SetValue(ref _COTHERCLIENTNAME, value, "COTHERCLIENTNAME"); }
		}    
		public string CPREFIX
		{
			get { return _CPREFIX; }
			set { SetValue(ref _CPREFIX, value, "CPREFIX"); }
		}    
		/// <summary>
		/// Returns 0.0 when unset, because the backing field is not nullable.
		/// </summary>
		public double NMARKETVALUE
		{
			get { return _NMARKETVALUE; }
			set { SetValue(ref _NMARKETVALUE, value, "NMARKETVALUE"); }
		}    
		public string CBRANCHCODE
		{
			get { return _CBRANCHCODE; }
			set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
		}    
		public string CBRANCHNAME
		{
			get { return _CBRANCHNAME; }
			set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
		}    
		public string CFAMILYCODE
		{
			get { return _CFAMILYCODE; }
			set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
		}    
		public string CFAMILYNAME
		{
			get { return _CFAMILYNAME; }
			set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
		}    
		public string CSLIPBOOKTAG1
		{
			get { return _CSLIPBOOKTAG1; }
			set { SetValue(ref _CSLIPBOOKTAG1, value, "CSLIPBOOKTAG1"); }
		}    
		public string CINSTRUCTIONREFERENCENO
		{
			get { return _CINSTRUCTIONREFERENCENO; }
			set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
		}    
		public string CPOOLACCOUNTNO
		{
			get { return _CPOOLACCOUNTNO; }
			set { SetValue(ref _CPOOLACCOUNTNO, value, "CPOOLACCOUNTNO"); }
		}    
		public string CREASONDESCRIPTION
		{
			get { return _CREASONDESCRIPTION; }
			set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
		}    
		public string CDEMISEINDICATORFLAG
		{
			get { return _CDEMISEINDICATORFLAG; }
			set { SetValue(ref _CDEMISEINDICATORFLAG, value, "CDEMISEINDICATORFLAG"); }
		}    
		public string CACCOUNTCLOSUREFLAG
		{
			get { return _CACCOUNTCLOSUREFLAG; }
			set { SetValue(ref _CACCOUNTCLOSUREFLAG, value, "CACCOUNTCLOSUREFLAG"); }
		}    
		public DateTime? DDATEOFPLEDGE
		{
			get { return _DDATEOFPLEDGE; }
			set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
		}    
		public string CPLEDGORBOID
		{
			get { return _CPLEDGORBOID; }
			set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
		}    
		public string CPLEDGEEDPID
		{
			get { return _CPLEDGEEDPID; }
			set { SetValue(ref _CPLEDGEEDPID, value, "CPLEDGEEDPID"); }
		}    
		public string CPLEDGEECLIENTID
		{
			get { return _CPLEDGEECLIENTID; }
			set { SetValue(ref _CPLEDGEECLIENTID, value, "CPLEDGEECLIENTID"); }
		}    
		public string CINSTRUCTIONTYPE
		{
			get { return _CINSTRUCTIONTYPE; }
			set { SetValue(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE"); }
		}    
		public string CLOCKINDESCRIPTION
		{
			get { return _CLOCKINDESCRIPTION; }
			set { SetValue(ref _CLOCKINDESCRIPTION, value, "CLOCKINDESCRIPTION"); }
		}    
		public DateTime? DPLEDGERELEASEDATE
		{
			get { return _DPLEDGERELEASEDATE; }
			set { SetValue(ref _DPLEDGERELEASEDATE, value, "DPLEDGERELEASEDATE"); }
		}    
		public DateTime? DLOCKINDATE
		{
			get { return _DLOCKINDATE; }
			set { SetValue(ref _DLOCKINDATE, value, "DLOCKINDATE"); }
		}    
		public string CAGREEMENTNO
		{
			get { return _CAGREEMENTNO; }
			set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
		}    
		public long NORDERREFNO
		{
			get { return _NORDERREFNO; }
			set { SetValue(ref _NORDERREFNO, value, "NORDERREFNO"); }
		}    
		public string CREFNO
		{
			get { return _CREFNO; }
			set { SetValue(ref _CREFNO, value, "CREFNO"); }
		}    
		public DateTime? DDISPATCHDATE
		{
			get { return _DDISPATCHDATE; }
			set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
		}    
		/// <summary>
		/// Defaults to 0. Nothing in this class relates it to NENDDISTINCTIVENO, so the two must be
		/// set together by the caller.
		/// </summary>
		public long NSTARTDISTINCTIVENO
		{
			get { return _NSTARTDISTINCTIVENO; }
			set { SetValue(ref _NSTARTDISTINCTIVENO, value, "NSTARTDISTINCTIVENO"); }
		}    
		/// <summary>
		/// Defaults to 0 and is assigned separately from the start of the range.
		/// </summary>
		public long NENDDISTINCTIVENO
		{
			get { return _NENDDISTINCTIVENO; }
			set { SetValue(ref _NENDDISTINCTIVENO, value, "NENDDISTINCTIVENO"); }
		}    
		public string CFOLIONUMBER
		{
			get { return _CFOLIONUMBER; }
			set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
		}    
		public string CCERTIFICATENUMBER
		{
			get { return _CCERTIFICATENUMBER; }
			set { SetValue(ref _CCERTIFICATENUMBER, value, "CCERTIFICATENUMBER"); }
		}    
		/// <summary>
		/// Defaults to 0 when no certificate count is supplied.
		/// </summary>
		public int NNOOFCERTIFICATES
		{
			get { return _NNOOFCERTIFICATES; }
			set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
		}    
		public int NFACEVALUE
		{
			get { return _NFACEVALUE; }
			set { SetValue(ref _NFACEVALUE, value, "NFACEVALUE"); }
		}    
		public string CDPSTATUSDESCRIPTION
		{
			get { return _CDPSTATUSDESCRIPTION; }
			set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
		}
		public string CNoofSOA
		{
			get { return _CNoofSOA; }
			set { SetValue(ref _CNoofSOA, value, "CNoofSOA"); }
		}
		public string CIsMutualFund
		{
			get { return _CIsMutualFund; }
            set { SetValue(ref _CIsMutualFund, value, "CIsMutualFund"); }
		}

        public string CAllUnits
        {
            get { return _CAllUnits; }
            set { SetValue(ref _CAllUnits, value, "CAllUnits"); }
        }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0.
        /// </summary>
        public long NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }

        public string CTYPEOFSECURITIES
        {
            get { return _CTYPEOFSECURITIES; }
            set { SetValue(ref _CTYPEOFSECURITIES, value, "CTYPEOFSECURITIES"); }
        }
        public string CTYPEOFLOT
        {
            get { return _CTYPEOFLOT; }
            set { SetValue(ref _CTYPEOFLOT, value, "CTYPEOFLOT"); }
        }
        /// <summary>
        /// Nullable, so null means no payment mode code was given. It is independent of the text
        /// CMODEOFPAYMENT property.
        /// </summary>
        public int? NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set { SetValue(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT"); }
        }

        /// <summary>
        /// Returns the stored text as given. Callers that need a DateTime must parse it themselves.
        /// </summary>
        public string DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { SetValue(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE"); }
        }

        public string CMODEOFPAYMENT
        {
            get { return _CMODEOFPAYMNT; }
            // The name passed to SetValue matches the property, CMODEOFPAYMENT, not the
            // differently spelled backing field.
            set { SetValue(ref _CMODEOFPAYMNT, value, "CMODEOFPAYMENT"); }
        }

        /// <summary>
        /// All the buyer names are held in one string. This class does not split or count them.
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
        /// The last of the payment and buyer properties. Like the others, it is a plain string that
        /// is null until assigned.
        /// </summary>
        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set { SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO"); }
        }
    }
		
}
