using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


using Model;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// Every field is a string that starts as null, so Debit and Credit carry amounts as text; any
    /// sum or comparison needs a parse first, and a blank cell stays null or empty rather than
    /// becoming zero. Status and Reason are settable like the other columns, so one object can
    /// carry both the line's values and an outcome.
    /// </summary>
    public class modImportBankStatement
    {
        private string _Status;
        private string _Reason;
        private string _BankCode;
        private string _AccountNumber;
        private string _Date;
        private string _ChequeNumber;
        private string _Description;
        private string _Debit;
        private string _Credit;
        
        public string Status { get { return _Status; } set { _Status = value; } }
        public string Reason { get { return _Reason; } set { _Reason = value; } }
        public string BankCode { get { return _BankCode; } set { _BankCode = value; } }
        public string AccountNumber { get { return _AccountNumber; } set { _AccountNumber = value; } }
        public string Date { get { return _Date; } set { _Date = value; } }
        public string ChequeNumber { get { return _ChequeNumber; } set { _ChequeNumber = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string Debit { get { return _Debit; } set { _Debit = value; } }
        public string Credit { get { return _Credit; } set { _Credit = value; } }

    }

    /// <summary>
    /// BankID is text, so an ID with leading zeros keeps them, and a numeric comparison would need
    /// a parse.
    /// </summary>
    public class modBankDetails
    {
        private string _BankName;
        private string _BankID;
        public string BankName { get { return _BankName; } set { _BankName = value; } }
        public string BankID { get { return _BankID; } set { _BankID = value; } }
    }

    /// <summary>
    /// Result and Reason are independent strings, so either can be null or set without the other.
    /// </summary>
    public class modImportPOASignature
    {
        private string _POASignIdentity;
        private string _SignatoryName;
        private string _Result;
        private string _Reason;
        public string POASignIdentity { get { return _POASignIdentity; } set { _POASignIdentity = value; } }
        public string SignatoryName { get { return _SignatoryName; } set { _SignatoryName = value; } }
        public string Result { get { return _Result; } set { _Result = value; } }
        public string Reason { get { return _Reason; } set { _Reason = value; } }
    }

    /// <summary>
    /// Same shape as the POA signature row, keyed by BOID instead of a signature identity, with the
    /// same independent Result and Reason text.
    /// </summary>
    public class modImportClientSignature
    {
        private string _BOID;
        private string _ClientName;
        private string _Result;
        private string _Reason;

        public string BOID { get { return _BOID; } set { _BOID = value; } }
        public string ClientName { get { return _ClientName; } set { _ClientName = value; } }
        public string Result { get { return _Result; } set { _Result = value; } }
        public string Reason { get { return _Reason; } set { _Reason = value; } }
    }

    /// <summary>
    /// CreationDate and DeactivationDate are strings, so any date format passes through untouched;
    /// sorting them as text matches time order only when the format puts the year first.
    /// </summary>
    public class modImportPOAMapping
    {
        private string _BOID;
        private string _HolderFlag;
        private string _MapStatus;
        private string _POAType;
        private string _POAID;
        private string _CreationDate;
        private string _DeactivationDate;
        private string _Result;

        public string BOID { get { return _BOID; } set { _BOID = value; } }
        public string HolderFlag { get { return _HolderFlag; } set { _HolderFlag = value; } }
        public string MapStatus { get { return _MapStatus; } set { _MapStatus = value; } }
        public string POAType { get { return _POAType; } set { _POAType = value; } }
        public string POAID { get { return _POAID; } set { _POAID = value; } }
        public string CreationDate { get { return _CreationDate; } set { _CreationDate = value; } }
        public string DeactivationDate { get { return _DeactivationDate; } set { _DeactivationDate = value; } }
        public string Result { get { return _Result; } set { _Result = value; } }
    }

    /// <summary>
    /// All eight values are strings, so codes such as DPID, ClientID and CMBPID keep any leading
    /// zeros and are never checked for length or format here.
    /// </summary>
    public class modImportPOATargetClientMapping
    {
        private string _POAID;
        private string _DepositoryFlag;
        private string _AccountType;
        private string _DPID;
        private string _ClientID;
        private string _CMBPID;
        private string _ClientCode;
        private string _Result;

        public string POAID { get { return _POAID; } set { _POAID = value; } }
        public string DepositoryFlag { get { return _DepositoryFlag; } set { _DepositoryFlag = value; } }
        public string AccountType { get { return _AccountType; } set { _AccountType = value; } }
        public string DPID { get { return _DPID; } set { _DPID = value; } }
        public string ClientID { get { return _ClientID; } set { _ClientID = value; } }
        public string CMBPID { get { return _CMBPID; } set { _CMBPID = value; } }
        public string ClientCode { get { return _ClientCode; } set { _ClientCode = value; } }
        public string Result { get { return _Result; } set { _Result = value; } }
    }

    /// <summary>
    /// StartDate and EndDate are plain text, and nothing in the class checks that the start comes
    /// before the end or that either parses as a date.
    /// </summary>
    public class modBannedEntity
    {
        private string  _AccountName;
        private string  _PanNumber; 
        private string  _StartDate; 
        private string  _EndDate; 
        private string  _Operator; 
        private string  _Description;

        public string AccountName { get { return _AccountName; } set { _AccountName = value; } }
        public string PanNumber { get { return _PanNumber; } set { _PanNumber = value; } }
        public string StartDate { get { return _StartDate; } set { _StartDate = value; } }
        public string EndDate { get { return _EndDate; } set { _EndDate = value; } }
        public string Operator { get { return _Operator; } set { _Operator = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }

    }

    /// <summary>
    /// Five properties carry Display with AutoGenerateField set to false. Grids or forms that build
    /// fields from DataAnnotations leave out BookNumberEnd, SlipBookTag, Prefix, NewOld and IsPOA,
    /// but the object still holds their values for code to read and set.
    /// </summary>
    public class modSlipBookIssue
    {
        private string _BOID;
        private string _ClientName;
        private string _IssuedDate;
        private string _BookNumber;
        private string _BookNumberStart;
        private string _BookNumberEnd;
        private string _SlipBookTag;
        private string _Status;
        private string _Reason;
        private string _Prefix;
        private string _NewOld;
        private string _IsPOA;

        public string BOID{ get { return _BOID; } set { _BOID= value; } }
        public string ClientName{ get { return _ClientName; } set { _ClientName= value; } }
        public string IssuedDate{ get { return _IssuedDate; } set { _IssuedDate= value; } }
        public string BookNumber{ get { return _BookNumber; } set { _BookNumber= value; } }
        /// <summary>
        /// BookNumberStart has no Display attribute, so generated views show it while its paired
        /// BookNumberEnd stays hidden.
        /// </summary>
        public string BookNumberStart{ get { return _BookNumberStart; } set { _BookNumberStart= value; } }
        [Display(Name = "BookNumberEnd", AutoGenerateField = false)]
        public string BookNumberEnd{ get { return _BookNumberEnd; } set { _BookNumberEnd= value; } }
        [Display(Name = "SlipBookTag", AutoGenerateField = false)]
        public string SlipBookTag{ get { return _SlipBookTag; } set { _SlipBookTag= value; } }
        public string Status{ get { return _Status; } set { _Status= value; } }
        public string Reason{ get { return _Reason; } set { _Reason= value; } }
        [Display(Name = "Prefix", AutoGenerateField = false)]
        public string Prefix{ get { return _Prefix; } set { _Prefix= value; } }
        [Display(Name = "NewOld", AutoGenerateField = false)]
        public string NewOld{ get { return _NewOld; } set { _NewOld= value; } }
        /// <summary>
        /// This label is lowercase ispoa, while every other label in the class spells its property
        /// name exactly, so any lookup by label text must use that spelling.
        /// </summary>
        [Display(Name = "ispoa", AutoGenerateField = false)]
        public string IsPOA{ get { return _IsPOA; } set { _IsPOA = value; } }
    }

    /// <summary>
    /// Typed fields move conversion to fill time. A cell that does not parse as int or DateTime has
    /// to be handled before assignment, because the setters accept only those types.
    /// </summary>
    public class modImportInstUsingExcelFile
    {
        private string _DISPrefix;
        private string _DISSerialNo;
        /// <summary>
        /// Codes such as PhysicalOrDigitalCode, TransferReasonCode and ModeOfPayment are ints that
        /// start at 0 when never set, so 0 cannot be told apart from a missing value.
        /// </summary>
        private int _PhysicalOrDigitalCode;
        /// <summary>
        /// ExecutionDate is not nullable, so a row whose date was never assigned still reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _ExecutionDate;
        private string _SourceClientID;
        private int _TransferReasonCode;
        private string _TransferReason;
        private string _ISINCode;
        private string _DPID;
        private string _TargetClientID;
        private string _MarketType;
        private string _SettlementNo;
        /// <summary>
        /// Quantity stays text even though ConsiderationAmt is an int, so a quantity must be parsed
        /// before any arithmetic.
        /// </summary>
        private string _Quantity;
        /// <summary>
        /// As an int, ConsiderationAmt holds whole numbers only, and a value outside the int range
        /// cannot be stored in it.
        /// </summary>
        private int _ConsiderationAmt;
        private int _ModeOfPayment;
        /// <summary>
        /// The payment date is nullable, so an absent payment instrument date can be left null
        /// instead of being given a placeholder date.
        /// </summary>
        private DateTime? _PaymentInstrumentDate;

        private string _BuyersName;
        private string _BuyersBankAccountNumber;
        private string _BuyersBankName;

        private string _PaymentTransactionRefNo;
        private string _Remark;


        public string DISPrefix { get { return _DISPrefix; } set { _DISPrefix = value; } }
        public string DISSerialNo { get { return _DISSerialNo; } set { _DISSerialNo = value; } }
        public int PhysicalOrDigitalCode { get { return _PhysicalOrDigitalCode; } set { _PhysicalOrDigitalCode = value; } }

        /// <summary>
        /// The format shows a two-digit day, the culture's abbreviated month name and a four-digit
        /// year, joined by hyphens. It shapes bound display only, and the stored DateTime keeps any
        /// time part.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd-MMM-yyyy")]
        public DateTime ExecutionDate { get { return _ExecutionDate; } set { _ExecutionDate = value; } }

        public string SourceClientID { get { return _SourceClientID; } set { _SourceClientID = value; } }
        public int TransferReasonCode { get { return _TransferReasonCode; } set { _TransferReasonCode = value; } }
        public string TransferReason { get { return _TransferReason; } set { _TransferReason = value; } }
        public string ISINCode { get { return _ISINCode; } set { _ISINCode = value; } }
        public string DPID { get { return _DPID; } set { _DPID = value; } }
        public string TargetClientID { get { return _TargetClientID; } set { _TargetClientID = value; } }
        public string MarketType { get { return _MarketType; } set { _MarketType = value; } }
        public string SettlementNo { get { return _SettlementNo; } set { _SettlementNo = value; } }
        public string Quantity { get { return _Quantity; } set { _Quantity = value; } }
        public int ConsiderationAmt { get { return _ConsiderationAmt; } set { _ConsiderationAmt = value; } }
        public int ModeOfPayment { get { return _ModeOfPayment; } set { _ModeOfPayment = value; } }
        public DateTime? PaymentInstrumentDate { get { return _PaymentInstrumentDate; } set { _PaymentInstrumentDate = value; } }

        public string BuyersName { get { return _BuyersName; } set { _BuyersName = value; } }
        public string BuyersBankAccountNumber { get { return _BuyersBankAccountNumber; } set { _BuyersBankAccountNumber = value; } }
        public string BuyersBankName { get { return _BuyersBankName; } set { _BuyersBankName = value; } }
        public string PaymentTransactionRefNo { get { return _PaymentTransactionRefNo; } set { _PaymentTransactionRefNo = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }

    /// <summary>
    /// Each setter passes its backing field by reference and its own property name as text to the
    /// inherited SetValue instead of assigning directly. A renamed property needs that string
    /// changed too, to keep the match every setter here has.
    /// </summary>
    public class modImportDisScanImage : Model.Settings.modBase<modImportDisScanImage>
    {
        /// <summary>
        /// The two long fields start at 0 until set, so an unassigned batch or line number reads as
        /// 0.
        /// </summary>
        private long _NBATCHNO;
        private long _NLINENO;
        private string _CINSTRUCTIONTYPE;
        private string _CSERIALNO;
        private byte[] _PDIGITALLYSIGNEDIMG;
        private string _CSEQUENCENUMBER;
        private string _CSTATUS;
        private string _CFILENAME;
        private string _CISERVERDOWNLOADLOCATION;
        private string _CSERVEROUTPUTLOCATION;
        /// <summary>
        /// Each Display label is the property name in lowercase, so generated headers and any
        /// lookup by label use those lowercase forms.
        /// </summary>
        [Display(Name = "nbatchno")]
        public long NBATCHNO { set { SetValue<long>(ref _NBATCHNO, value, "NBATCHNO"); } get { return _NBATCHNO; } }
        [Display(Name = "nlineno")]
        public long NLINENO { set { SetValue<long>(ref _NLINENO, value, "NLINENO"); } get { return _NLINENO; } }
        [Display(Name = "cinstructiontype")]
        public string CINSTRUCTIONTYPE { set { SetValue<string>(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE"); } get { return _CINSTRUCTIONTYPE; } }
        [Display(Name = "cserialno")]
        public string CSERIALNO { set { SetValue<string>(ref _CSERIALNO, value, "CSERIALNO"); } get { return _CSERIALNO; } }
        [Display(Name = "pdigitallysignedimg")]
        public byte[] PDIGITALLYSIGNEDIMG { set { SetValue<byte[]>(ref _PDIGITALLYSIGNEDIMG, value, "PDIGITALLYSIGNEDIMG"); } get { return _PDIGITALLYSIGNEDIMG; } }
        [Display(Name = "csequencenumber")]
        public string CSEQUENCENUMBER { set { SetValue<string>(ref _CSEQUENCENUMBER, value, "CSEQUENCENUMBER"); } get { return _CSEQUENCENUMBER; } }
        [Display(Name = "cstatus")]
        public string CSTATUS { set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); } get { return _CSTATUS; } }
        [Display(Name = "cfilename")]
        public string CFILENAME { set { SetValue<string>(ref _CFILENAME, value, "CFILENAME"); } get { return _CFILENAME; } }
        [Display(Name = "ciserverdownloadlocation")]
        public string CISERVERDOWNLOADLOCATION { set { SetValue<string>(ref _CISERVERDOWNLOADLOCATION, value, "CISERVERDOWNLOADLOCATION"); } get { return _CISERVERDOWNLOADLOCATION; } }
        [Display(Name = "cserveroutputlocation")]
        public string CSERVEROUTPUTLOCATION { set { SetValue<string>(ref _CSERVEROUTPUTLOCATION, value, "CSERVEROUTPUTLOCATION"); } get { return _CSERVEROUTPUTLOCATION; } }

    }

    /// <summary>
    /// Follows the same SetValue pattern as the scanned-image row, but its Display labels are
    /// readable words with spaces rather than lowercase property names.
    /// </summary>
    public class modCorpSignMember : Model.Settings.modBase<modCorpSignMember>
    {
        private int _nLineNumber;
        private string _cRecordStatus;
        private string _cSignatoryId;
        private string _cSignatureType;
        private string _cSignatoryName;
        private string _cResult;

        [Display(Name = "Line Number")]
        public int nLineNumber { set { SetValue<int>(ref _nLineNumber, value, "nLineNumber"); } get { return _nLineNumber; } }
        [Display(Name = "Record Status")]
        public string cRecordStatus { set { SetValue<string>(ref _cRecordStatus, value, "cRecordStatus"); } get { return _cRecordStatus; } }
        [Display(Name = "Signatory Id")]
        public string cSignatoryId { set { SetValue<string>(ref _cSignatoryId, value, "cSignatoryId"); } get { return _cSignatoryId; } }
        [Display(Name = "Signature Type")]
        public string cSignatureType { set { SetValue<string>(ref _cSignatureType, value, "cSignatureType"); } get { return _cSignatureType; } }
        [Display(Name = "Signatory Name")]
        public string cSignatoryName { set { SetValue<string>(ref _cSignatoryName, value, "cSignatoryName"); } get { return _cSignatoryName; } }
        [Display(Name = "Result")]
        public string cResult { set { SetValue<string>(ref _cResult, value, "cResult"); } get { return _cResult; } }
    }

    /// <summary>
    /// Dates and status codes here are strings despite their d and c prefixes, so they pass through
    /// with any format. The two int counts start at 0 until set.
    /// </summary>
    public class modCorpSign : Model.Settings.modBase<modCorpSign>
    {
        private int _nLineNumber;
        private string _cRecordStatus;
        private string _cCorpSignId;
        private string _CorpSignShortName;
        private string _CorpSignDescription;
        private int _nMinSignatory;
        private int _nSignatoryCount;
        private string _dSignActivationDate;
        private string _dAcCloseSspnsDate;
        private string _cChangeReason;
        private string _cOperationMode;
        private string _cSignatoryId;
        private string _dActivationDate;
        private string _dDeactivationDate;
        private string _cStatus;

        [Display(Name = "Line Number")]
        public int nLineNumber { set { SetValue<int>(ref _nLineNumber, value, "nLineNumber"); } get { return _nLineNumber; } }
        [Display(Name = "Record Status")]
        public string cRecordStatus { set { SetValue<string>(ref _cRecordStatus, value, "cRecordStatus"); } get { return _cRecordStatus; } }
        /// <summary>
        /// This label holds two spaces, which is the only thing setting it apart from the label on
        /// cSignatoryId further down.
        /// </summary>
        [Display(Name = "Signatory  Id")]
        public string cCorpSignId { set { SetValue<string>(ref _cCorpSignId, value, "cCorpSignId"); } get { return _cCorpSignId; } }
        [Display(Name = "Short Name")]
        public string CorpSignShortName { set { SetValue<string>(ref _CorpSignShortName, value, "CorpSignShortName"); } get { return _CorpSignShortName; } }
        [Display(Name = "Description")]
        public string CorpSignDescription { set { SetValue<string>(ref _CorpSignDescription, value, "CorpSignDescription"); } get { return _CorpSignDescription; } }
        /// <summary>
        /// nMinSignatory and nSignatoryCount are set independently, and nothing here keeps the
        /// minimum at or below the count.
        /// </summary>
        [Display(Name = "Minimum Signatory")]
        public int nMinSignatory { set { SetValue<int>(ref _nMinSignatory, value, "nMinSignatory"); } get { return _nMinSignatory; } }
        [Display(Name = "Signatory Count")]
        public int nSignatoryCount { set { SetValue<int>(ref _nSignatoryCount, value, "nSignatoryCount"); } get { return _nSignatoryCount; } }
        [Display(Name = "Sign.Activation Date")]
        public string dSignActivationDate { set { SetValue<string>(ref _dSignActivationDate, value, "dSignActivationDate"); } get { return _dSignActivationDate; } }
        /// <summary>
        /// The label is abbreviated to fit a column header, while the property keeps the full
        /// dAcCloseSspnsDate name that goes to SetValue.
        /// </summary>
        [Display(Name = "A/c Cls. Susp.Date")]
        public string dAcCloseSspnsDate { set { SetValue<string>(ref _dAcCloseSspnsDate, value, "dAcCloseSspnsDate"); } get { return _dAcCloseSspnsDate; } }
        [Display(Name = "Status Reason")]
        public string cChangeReason { set { SetValue<string>(ref _cChangeReason, value, "cChangeReason"); } get { return _cChangeReason; } }
        [Display(Name = "Operation Mode")]
        public string cOperationMode { set { SetValue<string>(ref _cOperationMode, value, "cOperationMode"); } get { return _cOperationMode; } }
        [Display(Name = "Signatory Id")]
        public string cSignatoryId { set { SetValue<string>(ref _cSignatoryId, value, "cSignatoryId"); } get { return _cSignatoryId; } }
        [Display(Name = "Activation Date")]
        public string dActivationDate { set { SetValue<string>(ref _dActivationDate, value, "dActivationDate"); } get { return _dActivationDate; } }
        [Display(Name = "Deactivation Date")]
        public string dDeactivationDate { set { SetValue<string>(ref _dDeactivationDate, value, "dDeactivationDate"); } get { return _dDeactivationDate; } }
        /// <summary>
        /// cStatus is separate from cRecordStatus, and each is assigned on its own, so the two can
        /// hold different values.
        /// </summary>
        [Display(Name = "Status")]
        public string cStatus { set { SetValue<string>(ref _cStatus, value, "cStatus"); } get { return _cStatus; } }

    }
}
