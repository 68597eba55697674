/*
 * Holds and validates one on-market entry: a counterparty id and name, an ISIN code with its name
 * and quantity, a settlement number and a market choice. Changing the ISIN clears the ISIN name
 * and quantity. An id or ISIN that is exactly empty clears the matching name when that name is
 * read, so dependent values are dropped with their key. GetPropertyError checks one named property
 * at a time. GetError runs every check in turn into a single ErrorInfo, where each failure
 * overwrites the previous message. modClientCloseOnMarket reuses all of this unchanged.
 */
namespace Model.Transactions
{
    using System;
    using Model.Settings;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Both validation methods apply the same rules per property, and GetError repeats each check
    /// instead of calling GetPropertyError, so a rule changed in one must be changed in the other.
    /// </summary>
    public class modOnMarket : modBase<modOnMarket>, IDataErrorInfo
    {
        #region Property
        [Display(Name = "CM-BP ID")]
        public string COTHERDPID
        {
            get { return _COTHERDPID; }
            set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
        }

        [Display(Name = "CM Name")]
        public string CBPNAME
        {
            // The name is cleared in the field and returned empty only when COTHERDPID is exactly
            // the empty string; a null id is not equal to string.Empty, so the stored name is
            // still returned.
            get { return _CBPNAME=COTHERDPID==string.Empty?string.Empty:_CBPNAME; }
            set { SetValue(ref _CBPNAME, value, "CBPNAME"); }
        }

        [Display(Name = "MARKET TYPE", AutoGenerateField = false)]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        [Display(Name = "ninstructionmode", AutoGenerateField = false)]
        public double NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }

        [Display(Name = "cinstmodedescription", AutoGenerateField = false)]
        public string CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }

        [Display(Name = "Market")]
        public string CMarketType
        {
            get { return _CMarketType; }
            set { SetValue(ref _CMarketType, value, "CMarketType"); }
        }

        [Display(Name = "Settlement No")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }

        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                // The comparison uses the current getter, so assigning the same code leaves name
                // and quantity alone, while any different code, null included, clears both before
                // the new code is stored.
                if (value != CISINCODE) { CCOMPANYNAME = string.Empty; NQUANTITY = string.Empty; }
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        [Display(Name = "ISIN Name")]
        public string CCOMPANYNAME
        {
            // Same pattern as CBPNAME: an ISIN that is exactly the empty string wipes the stored
            // name on read, but null does not.
            get { return _CCOMPANYNAME = CISINCODE == string.Empty ? string.Empty : _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        [Display(Name = "Quantity")]
        public string NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        [Display(Name = "nserialno", AutoGenerateField = false)]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        [Display(Name = "cclientboid", AutoGenerateField = false)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cmarketcode", AutoGenerateField = false)]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }

        [Display(Name = "ddateofissue", AutoGenerateField = false)]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        [Display(Name = "dexecutiondate", AutoGenerateField = false)]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        [Display(Name = "ntransaction", AutoGenerateField = false)]
        public double NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        [Display(Name = "cccid", AutoGenerateField = false)]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }

        [Display(Name = "Entry Date", AutoGenerateField = false)]
        public DateTime? ENTRYDATE
        {
            // A stored minimum DateTime is replaced by null in the field and returned as null;
            // other values, including null, pass through unchanged.
            get { return _ENTRYDATE=_ENTRYDATE==default(DateTime)?null as DateTime?:_ENTRYDATE; }
            set { SetValue(ref _ENTRYDATE, value, "ENTRYDATE"); }
        }

        public int NCOUNT
        {
            get { return _NCOUNT; }
            set { SetValue(ref _NCOUNT, value, "NCOUNT"); }
        }

        [Display(Name = "mod Buyer Details", AutoGenerateField = false)]
        public modBuyersDetails modbuyersdetailsOn
        {
            get { return _modBuyersDetailsOn; }
            // This setter stores directly and skips SetValue, unlike the other properties here.
            set { _modBuyersDetailsOn = value; }
        }

        #endregion

        #region Fields

        private int _NSERIALNO;
        private string _CCLIENTBOID;
        private string _CMARKETCODE;
        private string _CMARKETTYPEDESC;
        private string _CSETTLEMENTNO;
        private DateTime _DDATEOFISSUE;
        private DateTime _DEXECUTIONDATE;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        private string _NQUANTITY;
        private double _NTRANSACTION;


        private string _COTHERDPID;
        private string _CBPNAME;


        private string _CCCID;
        private string _CMarketType;

        private double _NINSTRUCTIONMODE;
        private string _CINSTMODEDESCRIPTION;
        private DateTime? _ENTRYDATE;
        private int _NCOUNT;

        modBuyersDetails _modBuyersDetailsOn;
        #endregion

        /// <summary>
        /// Every check runs even after one fails, and SetErrorInfo overwrites rather than appends,
        /// so info ends with the last failing check's message. For example, a 5-character id with
        /// an empty quantity and a valid market ends with "Quantity can't be Empty".
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            // The id must be exactly 8 characters; the whitespace test runs first, so Length is
            // never read on null.
            if (string.IsNullOrWhiteSpace(COTHERDPID) || COTHERDPID.Length != 8)
                SetErrorInfo(info, "OTHERDPID must be of 8 char", ErrorIcon.Critical);

            if (string.IsNullOrWhiteSpace(CBPNAME))
                SetErrorInfo(info, "Please Provide Dp Name", ErrorIcon.Critical);

            // The ISIN must be exactly 12 characters; a wrong length gives the same message as a
            // missing code.
            if (string.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12)
                SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);

            if (string.IsNullOrWhiteSpace(CCOMPANYNAME))
                SetErrorInfo(info, "Please Provide ISIN Name", ErrorIcon.Critical);

            // The settlement number must be exactly 7 characters, with a length mismatch reported
            // as missing.
            if (string.IsNullOrWhiteSpace(CSETTLEMENTNO) || CSETTLEMENTNO.Length != 7)
                SetErrorInfo(info, "Please Provide Settlement No.", ErrorIcon.Critical);

            double quantity;
            // The text must parse with double.TryParse under the current culture and must not
            // equal zero, so "0.00" fails as zero while a negative such as "-5" passes.
            if (!string.IsNullOrWhiteSpace(NQUANTITY))
            { if (!double.TryParse(NQUANTITY, out quantity)) { SetErrorInfo(info, "Quantity must be numeric", ErrorIcon.Critical); } else if (quantity == 0) { SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical); } }
            else { SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical); }

            // The fixed sentinel text compared here is rejected the same way as an empty or
            // whitespace selection.
            if (CMarketType == "#00-IN000000" || (string.IsNullOrWhiteSpace(CMarketType)))
                SetErrorInfo(info, "Select MarketType ", ErrorIcon.Critical);
        }

        /// <summary>
        /// Checks only the named property with the same rules as GetError; names outside the
        /// switch, such as CMARKETCODE or NSERIALNO, leave info untouched.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {

                case "COTHERDPID":
                    // The double negation matches the GetError test: the id passes only when it is
                    // non-blank and exactly 8 characters long.
                    if (!(!string.IsNullOrWhiteSpace(COTHERDPID) && COTHERDPID.Length == 8))
                        SetErrorInfo(info, "OTHERDPID must be of 8 char", ErrorIcon.Critical);

                    break;
                case "CBPNAME":
                    if (string.IsNullOrWhiteSpace(CBPNAME))
                        SetErrorInfo(info, "Please Provide Dp Name", ErrorIcon.Critical);
                    break;
                case "CSETTLEMENTNO":
                    if (!(!string.IsNullOrWhiteSpace(CSETTLEMENTNO) && CSETTLEMENTNO.Length == 7))
                        SetErrorInfo(info, "Please Provide Settlement No.", ErrorIcon.Critical);
                    break;
                case "CISINCODE":
                    if (!(!string.IsNullOrWhiteSpace(CISINCODE) && CISINCODE.Length == 12))
                        SetErrorInfo(info, "Please Provide ISIN Code", ErrorIcon.Critical);
                    break;
                case "CCOMPANYNAME":
                    if (string.IsNullOrWhiteSpace(CCOMPANYNAME))
                        SetErrorInfo(info, "Please Provide ISIN Name", ErrorIcon.Critical);
                    break;
                case "NQUANTITY":
                    double quantity;
                    if (!string.IsNullOrWhiteSpace(NQUANTITY))
                    { if (!double.TryParse(NQUANTITY, out quantity)) { SetErrorInfo(info, "Quantity must be numeric", ErrorIcon.Critical); } else if (quantity == 0) { SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical); } }
                    else { SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical); }
                    break;
                case "CMarketType":
                    if (CMarketType == "#00-IN000000" || (string.IsNullOrWhiteSpace(CMarketType)))
                        SetErrorInfo(info, "Select MarketType ", ErrorIcon.Critical);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Overwrites both fields of info, so only one error per ErrorInfo survives.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }
        
    }

    /// <summary>
    /// Adds nothing, so it inherits the properties and validation of modOnMarket unchanged.
    /// </summary>
    public class modClientCloseOnMarket : modOnMarket
    {

    }
}
