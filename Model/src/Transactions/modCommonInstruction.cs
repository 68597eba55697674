using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    /// <summary>
    /// The name strings passed to SetValue are the same strings GetPropertyError switches on, so
    /// renaming a property means updating its setter string and its case label together.
    /// </summary>
    public class modCommonInstruction : modBase<modCommonInstruction>
    {
        /// <summary>
        /// Starts as true; none of the validation rules in this class read it.
        /// </summary>
        private bool _AllowEdit = true;

        #region Extra Properties

        public bool AllowEdit
        {
            get
            {
                return _AllowEdit;
            }
            set
            {
                SetValue(ref _AllowEdit, value, "AllowEdit");
            }
        }

        #endregion

        #region Properties

       
        /// <summary>
        /// Checked for every instruction type: it must be non-blank and exactly 12 characters long.
        /// </summary>
        private string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return this._CISINCODE; }
            set { this.SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }


        private string _CCOMPANYNAME;
        [Display(Name = "Security Name")]
        public string CCOMPANYNAME
        {
            get { return this._CCOMPANYNAME; }
            set { this.SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        /// <summary>
        /// GetPropertyError has no case for this or the client ID below, so any check on them comes
        /// from the base call.
        /// </summary>
        private string _COTHERDPID;
        [Display(Name = "DP ID")]
        public string COTHERDPID
        {
            get { return this._COTHERDPID; }
            set { this.SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
        }
        private string _COTHERCLIENTBOID;
        [Display(Name = "Client ID")]
        public string COTHERCLIENTBOID
        {
            get { return this._COTHERCLIENTBOID; }
            set { this.SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
        }
        /// <summary>
        /// Required unless the instruction type is InterDepository or InterSettlement.
        /// </summary>
        private string _CMARKETTYPE;
        [Display(Name = "Market Type")]
        public string CMARKETTYPE
        {
            get { return this._CMARKETTYPE; }
            set { this.SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        /// <summary>
        /// Always passed to ValidateEmptyNumber, whatever the instruction type.
        /// </summary>
        private double _NQUANTITY;
        [Display(Name = "Quantity")]
        public double NQUANTITY
        {
            get { return this._NQUANTITY; }
            set { this.SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private string _CBPNAME;
        [Display(Name = "Bp Name")]
        public string CBPNAME
        {
            get { return this._CBPNAME; }
            set { this.SetValue(ref _CBPNAME, value, "CBPNAME"); }
        }
        /// <summary>
        /// For instruction types other than InterSettlement and InterDepository, a non-empty value
        /// must be exactly 7 characters.
        /// </summary>
        private string _CSETTLEMENTNO;
        [Display(Name = "Settlement No.")]
        public string CSETTLEMENTNO
        {
            get { return this._CSETTLEMENTNO; }
            set { this.SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }

        private string _COTHERSETTLEMENT;
        [Display(Name = "Other Settlement")]
        public string COTHERSETTLEMENT
        {
            get { return _COTHERSETTLEMENT; }
            set { SetValue(ref  _COTHERSETTLEMENT, value, "COTHERSETTLEMENT"); }
        }

        private int _NSERIALNO;
        [Display(Name = "Serial No.")]
        public int NSERIALNO
        {
            get { return this._NSERIALNO; }
            set { this.SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        private string _CMARKETCODE;
        [Display(Name = "Market Code")]
        public string CMARKETCODE
        {
            get { return this._CMARKETCODE; }
            set { this.SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }
        private string _CMARKETTYPEDESC;
        [Display(Name = "Market Type Desc.")]
        public string CMARKETTYPEDESC
        {
            get { return this._CMARKETTYPEDESC; }
            set { this.SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }
        /// <summary>
        /// A plain DateTime, so an unset value reads as DateTime.MinValue rather than null, unlike
        /// ENTRYDATE.
        /// </summary>
        private DateTime _DDATEOFISSUE;
        [Display(Name = "Issue Date")]
        public DateTime DDATEOFISSUE
        {
            get { return this._DDATEOFISSUE; }
            set { this.SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        private DateTime _DEXECUTIONDATE;
        [Display(Name = "Execution Date")]
        public DateTime DEXECUTIONDATE
        {
            get { return this._DEXECUTIONDATE; }
            set { this.SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        private string _CINSTRUCTIONREFERENCENO;
        [Display(Name = "Inst.Ref.No.")]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return this._CINSTRUCTIONREFERENCENO; }
            set { this.SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }
        private int _NTRANSACTION;

        [Display(Name = "Transaction")]
        public int NTRANSACTION
        {
            get { return this._NTRANSACTION; }
            set { this.SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        private int _NINSTRUCTIONMODE;
        [Display(Name = "Instruction Mode")]
        public int NINSTRUCTIONMODE
        {
            get { return this._NINSTRUCTIONMODE; }
            set { this.SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }
        private string _CINSTMODEDESCRIPTION;
        [Display(Name = "Instmodedescription")]
        public string CINSTMODEDESCRIPTION
        {
            get { return this._CINSTMODEDESCRIPTION; }
            set { this.SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }
        private int _NFILETYPE;
        [Display(Name = "Filetype")]
        public int NFILETYPE
        {
            get { return this._NFILETYPE; }
            set { this.SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
        private string _CSTATUSFLAG;
        /// <summary>
        /// AutoGenerateField=false asks DataAnnotations-aware UIs that build fields automatically
        /// to leave this one out, and the same applies to every property below that sets it.
        /// </summary>
        [Display(Name = "cstatusflag",AutoGenerateField=false)]
        public string CSTATUSFLAG
        {
            get { return this._CSTATUSFLAG; }
            set { this.SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }
        private string _CMAKER;
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return this._CMAKER; }
            set { this.SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        private DateTime _DINSTDATETIME;
        [Display(Name = "Instdatetime")]
        public DateTime DINSTDATETIME
        {
            get { return this._DINSTDATETIME; }
            set { this.SetValue(ref _DINSTDATETIME, value, "DINSTDATETIME"); }
        }
        private string _CCCID;
        [Display(Name = "CCID",AutoGenerateField=false)]
        public string CCCID
        {
            get { return this._CCCID; }
            set { this.SetValue(ref _CCCID, value, "CCCID"); }
        }
        private string _CCLIENTBOID;
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return this._CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private int _NTRANSFERREASONCODE;
        [Display(Name = "Trf.Reason Code",AutoGenerateField=false)]
        public int NTRANSFERREASONCODE
        {
            get { return this._NTRANSFERREASONCODE; }
            set { this.SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE"); }
        }
        private string _CTRANSFERREASON;
        [Display(Name = "Trf.Reason",AutoGenerateField=false)]
        public string CTRANSFERREASON
        {
            get { return this._CTRANSFERREASON; }
            set { this.SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON"); }
        }
        private DateTime? _ENTRYDATE;
        [Display(Name = "Entry Date",AutoGenerateField=false)]
        public DateTime? ENTRYDATE
        {
            // Turns a stored DateTime.MinValue into null and writes that back to the field
            // directly, without going through SetValue. A null field stays null because null never
            // equals default(DateTime).
            get { return _ENTRYDATE = _ENTRYDATE == default(DateTime) ? (DateTime?)null : _ENTRYDATE; }
            set { this.SetValue(ref _ENTRYDATE, value, "ENTRYDATE"); }
        }

        private string _CFROMMARKETTYPE;
        [Display(Name="From Market",AutoGenerateField=false)]
        public string CFROMMARKETTYPE
        {
            get { return _CFROMMARKETTYPE; }
            set { SetValue(ref _CFROMMARKETTYPE, value, "CFROMMARKETTYPE"); }
        }
        private string _CTOMARKETTYPE;
        [Display(Name="To Market",AutoGenerateField=false)]
        public string CTOMARKETTYPE
        {
            get { return _CTOMARKETTYPE; }
            set { SetValue(ref _CTOMARKETTYPE, value, "CTOMARKETTYPE"); }
        }
        private string _CFROMSETTLEMENTNO;
        [Display(Name="From Settlement")]
        public string CFROMSETTLEMENTNO
        {
            get { return _CFROMSETTLEMENTNO; }
            set { SetValue(ref _CFROMSETTLEMENTNO, value, "CFROMSETTLEMENTNO"); }
        }
        private string _CTOSETTLEMENTNO;
        [Display(Name="ToSettlementno")]
        public string CTOSETTLEMENTNO
        {
            get { return _CTOSETTLEMENTNO; }
            set { SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO"); }
        }

        /// <summary>
        /// GetPropertyError reads this backing field when it runs, so the settlement, company name
        /// and market type rules follow whatever type is set at that moment.
        /// </summary>
        private InstructionType _SELECTEDINSTRUCTIONTYPE;

        [Display(Name = "Instruction Type",AutoGenerateField=false)]
        public InstructionType SELECTEDINSTRUCTIONTYPE
        {
            get
            {
                return _SELECTEDINSTRUCTIONTYPE;
            }
            set
            {
                SetValue(ref _SELECTEDINSTRUCTIONTYPE, value, "SELECTEDINSTRUCTIONTYPE");
            }
        }

        /// <summary>
        /// Held as a whole number (long), so any fractional part is lost before it reaches this
        /// property.
        /// </summary>
        private long _CONSIDARATIONAMOUNT;

        [Display(Name = "considarationamount")]
        public long CONSIDARATIONAMOUNT
        {
            get { return _CONSIDARATIONAMOUNT; }
            set { SetValue(ref _CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT"); }
        }

        /// <summary>
        /// Checked only when cnt is 1 and the amount is 0; any non-zero amount skips the check.
        /// </summary>
        private long _OFFCONSIDARATIONAMOUNT;

        [Display(Name = "offconsidarationamount")]
        public long OFFCONSIDARATIONAMOUNT
        {
            get
            {
                return _OFFCONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref _OFFCONSIDARATIONAMOUNT, value, "OFFCONSIDARATIONAMOUNT");
            }
        }

        /// <summary>
        /// Acts as the switch for the payment checks: only the value 1 makes GetPropertyError check
        /// OFFCONSIDARATIONAMOUNT, NMODEOFPAYMENT and DPAYMENTINSTRUMENTDATE.
        /// </summary>
        private int _cnt;

        public int cnt
        {
            get
            {
                return _cnt;
            }
            set
            {
                SetValue(ref _cnt, value, "cnt");
            }
        }

        private DateTime? _DPAYMENTINSTRUMENTDATE;

        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get
            {
                return _DPAYMENTINSTRUMENTDATE;
            }
            set
            {
                SetValue(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE");
            }
        }

        /// <summary>
        /// Nullable, so "not chosen" is null. Null, 0 and 1 all leave the four buyer and payment
        /// reference fields optional.
        /// </summary>
        private int? _NMODEOFPAYMENT;

        public int? NMODEOFPAYMENT
        {
            get
            {
                return _NMODEOFPAYMENT;
            }
            set
            {
                SetValue(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT");
            }
        }

        /// <summary>
        /// Required only when NMODEOFPAYMENT has a value other than 0 or 1. The same rule applies
        /// to the bank account, bank name and transaction reference fields below.
        /// </summary>
        private string _CBUYERSNAMES;

        public string CBUYERSNAMES
        {
            get
            {
                return _CBUYERSNAMES;
            }
            set
            {
                SetValue(ref _CBUYERSNAMES, value, "CBUYERSNAMES");
            }
        }

        private string _CBUYERSBANKACCOUNTNUMBER;

        public string CBUYERSBANKACCOUNTNUMBER
        {
            get
            {
                return _CBUYERSBANKACCOUNTNUMBER;
            }
            set
            {
                SetValue(ref _CBUYERSBANKACCOUNTNUMBER, value, "CBUYERSBANKACCOUNTNUMBER");
            }
        }

        private string _CBUYERSBANKNAME;

        public string CBUYERSBANKNAME
        {
            get
            {
                return _CBUYERSBANKNAME;
            }
            set
            {
                SetValue(ref _CBUYERSBANKNAME, value, "CBUYERSBANKNAME");
            }
        }

        private string _CPAYMENTTRANSACTIONREFNO;

        public string CPAYMENTTRANSACTIONREFNO
        {
            get
            {
                return _CPAYMENTTRANSACTIONREFNO;
            }
            set
            {
                SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO");
            }
        }

        #endregion

        #region Validations

       

        /// <summary>
        /// Runs the base checks first and then adds the rule for the one named property. Names
        /// without a case, such as CMAKER or CTOSETTLEMENTNO, get only what the base adds.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base call comes first, so its checks run before the property-specific rule
            // below, whatever that rule finds.
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                case "CSETTLEMENTNO":
                    // InterSettlement and InterDepository instructions skip the required check.
                    // Every other type sends the public property value through
                    // ValidateStringEmpty.
                    if (_SELECTEDINSTRUCTIONTYPE != InstructionType.InterSettlement && _SELECTEDINSTRUCTIONTYPE != InstructionType.InterDepository)
                        ValidateStringEmpty(CSETTLEMENTNO);
                    // The null test must come before Length, because the field can be null. The
                    // type condition repeats the one above so the length rule covers the same
                    // types.
                    if ( _CSETTLEMENTNO!=null&&_SELECTEDINSTRUCTIONTYPE != InstructionType.InterSettlement
                             && _SELECTEDINSTRUCTIONTYPE != InstructionType.InterDepository)
                    {
                        // An empty string passes here and is left to the required check. For
                        // example, "1234567" passes and "12345" fails.
                        if(_CSETTLEMENTNO.Length >0 && _CSETTLEMENTNO.Length != 7)
                            SetErrorInfo(vErrorInfo, "Please Provide Other Settlement No and it should be of 7 character");
                    }

                    break;
                case "CISINCODE":
                    // IsNullOrWhiteSpace runs first, so Length is never read on null. A
                    // 12-character string of spaces still fails because it is whitespace.
                    if (string.IsNullOrWhiteSpace(_CISINCODE) || _CISINCODE.Length != 12)
                        SetErrorInfo(vErrorInfo, "Please Provide ISIN Code and it should be of 12 character");

                    break;
                
                case "CCOMPANYNAME":
                    // Only InterSettlement is exempt here. InterDepository still requires a
                    // company name, unlike the settlement number and market type rules.
                    if(string.IsNullOrWhiteSpace(_CCOMPANYNAME)&&_SELECTEDINSTRUCTIONTYPE!=InstructionType.InterSettlement)
                        SetErrorInfo(vErrorInfo, "Please Provide Company Name");

                    break;
                
                case "CMARKETTYPE":
                    // Uses the same two exemptions as the settlement number's required check.
                    if (_SELECTEDINSTRUCTIONTYPE != InstructionType.InterDepository && _SELECTEDINSTRUCTIONTYPE != InstructionType.InterSettlement)
                        ValidateStringEmpty(_CMARKETTYPE);

                    break;

                case "NQUANTITY":
                    ValidateEmptyNumber(_NQUANTITY);
                    break;
                case "OFFCONSIDARATIONAMOUNT":
                    // Converts the long to double and compares it with 0. For example, cnt 1 with
                    // amount 0 gets checked, while cnt 1 with amount 500, or cnt 0, skips the
                    // check.
                    if(cnt == 1 && Convert.ToDouble(OFFCONSIDARATIONAMOUNT) == 0)
                        ValidateEmptyNumber(_OFFCONSIDARATIONAMOUNT);
                    break;
                case "NMODEOFPAYMENT":
                    // With cnt at 1 and no mode chosen, the null nullable int is what goes to
                    // ValidateEmptyNumber.
                    if(cnt ==1 && !NMODEOFPAYMENT.HasValue)
                        ValidateEmptyNumber(_NMODEOFPAYMENT);
                    break;
                case "DPAYMENTINSTRUMENTDATE":
                    // Convert.ToString on a null DateTime? returns an empty string, so this is
                    // true exactly when the date is null and cnt is 1. ValidateStringEmpty then
                    // receives that empty string.
                    if(cnt ==1 && string.IsNullOrWhiteSpace(Convert.ToString(DPAYMENTINSTRUMENTDATE)))
                        ValidateStringEmpty(Convert.ToString(_DPAYMENTINSTRUMENTDATE));
                    break;
                case "CBUYERSNAMES":
                    // A null mode skips the rule entirely. For example, mode 2 with a blank buyer
                    // name reaches ValidateStringEmpty, while mode 1 or 0 does not.
                    if (NMODEOFPAYMENT.HasValue)
                    {
                        if (NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSNAMES) && NMODEOFPAYMENT.Value != 0)
                            ValidateStringEmpty(_CBUYERSNAMES);
                    }
                    break;
                case "CBUYERSBANKNAME":
                    // Same condition as the buyer name case, applied to the bank name.
                    if (NMODEOFPAYMENT.HasValue)
                    {
                        if (NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSBANKNAME) && NMODEOFPAYMENT.Value != 0)
                            ValidateStringEmpty(_CBUYERSBANKNAME);
                    }
                    break;
                case "CBUYERSBANKACCOUNTNUMBER":
                    // Same condition as the buyer name case, applied to the bank account number.
                    if (NMODEOFPAYMENT.HasValue)
                    {
                        if (NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSBANKACCOUNTNUMBER) && NMODEOFPAYMENT.Value != 0)
                            ValidateStringEmpty(_CBUYERSBANKACCOUNTNUMBER);
                    }
                    break;
                case "CPAYMENTTRANSACTIONREFNO":
                    // Same condition as the buyer name case, applied to the payment transaction
                    // reference.
                    if (NMODEOFPAYMENT.HasValue)
                    {
                        if (NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CPAYMENTTRANSACTIONREFNO) && NMODEOFPAYMENT.Value != 0)
                            ValidateStringEmpty(_CPAYMENTTRANSACTIONREFNO);
                    }
                    break;
            }
        }

        #endregion
    }
}
