/*
 * Holds one inter-depository instruction as a bindable model and validates it. Every property
 * setter passes its own name to the inherited SetValue. Some setters clear a dependent field:
 * blanking MARKETTYPE blanks SETTELMENTNO, and changing CISINCODE blanks CCOMPANYNAME. Validation
 * runs two ways: GetError checks the whole record, and GetPropertyError checks one named property.
 * Both write into a caller-supplied ErrorInfo through SetErrorInfo, so when several rules fail,
 * only the last failing rule's message survives. The payment and buyer rules exist only in the
 * per-property path, gated by cnt and NMODEOFPAYMENT.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.ComponentModel;
using System;
using System.Collections.Generic;

namespace Model.Transactions
{
    /// <summary>
    /// The backing fields below hold the values exposed by the public properties. Their validation
    /// rules are enforced only in GetError and GetPropertyError near the end of the class, not in
    /// the setters.
    /// </summary>
    public class modInterDepositoryInstructionsDetail : modBase<modInterDepositoryInstructionsDetail>, IDataErrorInfo
    {

        
        /// <summary>
        /// Required and exactly 16 characters long, but only while ISPOA is false; otherwise the
        /// record is not checked for it.
        /// </summary>
        private string _CLIENTID;
        /// <summary>
        /// Required and exactly 8 characters long, but only while ISPOA is true, so exactly one of
        /// CLIENTID and CBOID is validated at a time.
        /// </summary>
        private string _CBOID;
        
        private string _CCLIENTNAME;
        private string _OTHERSETTING;
        private string _MARKETTYPE;
        
        /// <summary>
        /// Must be exactly 7 characters only when MARKETTYPE is non-blank. The MARKETTYPE setter
        /// empties it when the market type is cleared.
        /// </summary>
        private string _SETTELMENTNO;
        /// <summary>
        /// Backs the CISINCODE property, not a property of the same name; the ISIN must be exactly
        /// 12 characters.
        /// </summary>
        private string _ISINCODE;

        private string _SECURITYNAME;
        /// <summary>
        /// Kept as text so the validators can report a non-numeric entry separately from a zero
        /// entry.
        /// </summary>
        private string _QUANTITY;
        private string _CCOMPANYNAME;
        
        private string _CTRANSFERREASON;
        private double _CONSIDARATIONAMOUNT;
        /// <summary>
        /// A numeric quantity that is separate from QUANTITY; neither validation method reads it.
        /// </summary>
        private double? _qty;

        private DateTime? _ENTRYDATE;

        private int _NSERIALNO;

        private string _CINSTRUCTIONREFERENCENO;

        private string _CMARKETTYPEDESC;

        private long _NTRANSACTION;

        private string _CTARGETCLIENTID;

        private double _NINSTRUCTIONMODE;

        private string _CINSTMODEDESCRIPTION;

        private string _CSTATUSFLAG;

        private DateTime _DINSTDATETIME;

        private string _COTHERSETTLEMENT;

        private string _CCCID;

        private string _CMARKETCODE;
        /// <summary>
        /// Defaults to false, so a new record validates CLIENTID rather than CBOID until this is
        /// set.
        /// </summary>
        private bool _ISPOA = false;

        /// <summary>
        /// When this equals 1, the per-property checks on CONSIDARATIONAMOUNT, NMODEOFPAYMENT and
        /// DPAYMENTINSTRUMENTDATE become mandatory. With any other value, those three are never
        /// flagged.
        /// </summary>
        private int _cnt;
        /// <summary>
        /// Starts at 1 rather than the int default of 0.
        /// </summary>
        private int _NTRANSFERREASONCODE = 1;
        /// <summary>
        /// Null means no payment mode has been chosen, and the four buyer/payment detail fields are
        /// then never required; modes 0 and 1 also exempt them.
        /// </summary>
        private int? _NMODEOFPAYMENT;
        private DateTime? _DPAYMENTINSTRUMENTDATE;

        private string _CBUYERSNAMES;
        private string _CBUYERSBANKACCOUNTNUMBER;
        private string _CBUYERSBANKNAME;
        private string _CPAYMENTTRANSACTIONREFNO;
       
        public bool ISPOA
        {
            get
            {
                return _ISPOA;
            }

            set
            {
                SetValue<bool>(ref _ISPOA, value, "ISPOA");
            }
        }
        
        public string CLIENTID
        {
            get
            {
                return _CLIENTID;
            }

            set
            {
                SetValue<string>(ref _CLIENTID, value, "CLIENTID");
            }
        }
        public string CBOID
        {
            get
            {
                return _CBOID;
            }

            set
            {
                SetValue<string>(ref _CBOID, value, "CBOID");
            }
        }

        
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }

            set
            {
                SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        [Display(Name="cothersettlement")]
        public virtual string COTHERSETTLEMENT
        {
            get
            {
                return _COTHERSETTLEMENT;
            }

            set
            {
                SetValue<string>(ref _COTHERSETTLEMENT, value, "COTHERSETTLEMENT");
            }
        }

        public string OTHERSETTING
          {
              get
              {
                  return _OTHERSETTING;
              }

              set
              {
                  SetValue<string>(ref _OTHERSETTING, value, "OTHERSETTING");
              }
          }
        public string MARKETTYPE
        {
            get
            {
                // A stored value of exactly "#  -" is reported as empty, so callers, and the
                // MARKETTYPE check in GetError, treat it as no market type.
                return (_MARKETTYPE == "#  -") ? string.Empty : _MARKETTYPE;
            }
            set
            {
                SetValue<string>(ref _MARKETTYPE, value, "MARKETTYPE");
                // Tests the raw field, not the getter. So assigning "#  -" does not clear
                // SETTELMENTNO, yet GetError still sees a blank market type and skips the
                // settlement-number rule. Assigning null, "" or spaces clears SETTELMENTNO through
                // its setter.
                if (string.IsNullOrWhiteSpace(_MARKETTYPE))
                    SETTELMENTNO = string.Empty;
            }
        }
          [Display(Name="SETTELMENTNO")]
        public string SETTELMENTNO
        {
            get
            {
                return _SETTELMENTNO;
            }

            set
            {
                SetValue<string>(ref _SETTELMENTNO, value, "SETTELMENTNO");
            }
        }

        
        public string SECURITYNAME
        {
            get
            {
                return _SECURITYNAME;
            }

            set
            {
                SetValue<string>(ref _SECURITYNAME, value, "SECURITYNAME");
            }
        }
        public string QUANTITY
          {
              get
              {
                  return _QUANTITY;
              }

              set
              {
                  SetValue<string>(ref _QUANTITY, value, "QUANTITY");
              }
          }
        public double? qty
        {
            get
            {
                return _qty;
            }

            set
            {
                SetValue<double?>(ref _qty, value, "qty");
            }
        }
        [Display(Name="nserialno")]
        public int NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }

            set
            {
                SetValue<int>(ref _NSERIALNO, value, "NSERIALNO");
            }
        }
        [Display(Name = "cinstructionreferenceno")]
        public string CINSTRUCTIONREFERENCENO
        {
            get
            {
                return _CINSTRUCTIONREFERENCENO;
            }

            set
            {
                SetValue<string>(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO");
            }
        }
        [Display(Name = "cmarkettypedesc")]
        public string CMARKETTYPEDESC
        {
            get
            {
                return _CMARKETTYPEDESC;
            }

            set
            {
                SetValue<string>(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC");
            }
        }
        [Display(Name="ntransaction")]
        public long NTRANSACTION
        {
            get
            {
                return _NTRANSACTION;
            }

            set
            {
                SetValue<long>(ref _NTRANSACTION, value, "NTRANSACTION");
            }
        }
        [Display(Name = "ctargetclientid")]
        public string CTARGETCLIENTID
        {
            get
            {
                return _CTARGETCLIENTID;
            }

            set
            {
                SetValue<string>(ref _CTARGETCLIENTID, value, "CTARGETCLIENTID");
            }
        }
        [Display(Name = "ninstructionmode")]
        public double NINSTRUCTIONMODE
        {
            get
            {
                return _NINSTRUCTIONMODE;
            }

            set
            {
                SetValue<double>(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE");
            }
        }
        [Display(Name = "cinstmodedescription")]
        public string CINSTMODEDESCRIPTION
        {
            get
            {
                return _CINSTMODEDESCRIPTION;
            }

            set
            {
                SetValue<string>(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION");
            }
        }
        [Display(Name="cstatusflag")]
        public string CSTATUSFLAG
        {
            get
            {
                return _CSTATUSFLAG;
            }

            set
            {
                SetValue<string>(ref _CSTATUSFLAG, value, "CSTATUSFLAG");
            }
        }
        [Display(Name = "dinstdatetime")]
        public DateTime DINSTDATETIME
        {
            get
            {
                return _DINSTDATETIME;
            }

            set
            {
                SetValue<DateTime>(ref _DINSTDATETIME, value, "DINSTDATETIME");
            }
        }
        [Display(Name = "cccid")]
        public string CCCID
        {
            get
            {
                return _CCCID;
            }

            set
            {
                SetValue<string>(ref _CCCID, value, "CCCID");
            }
        }
        [Display(Name = "cmarketcode")]
        public string CMARKETCODE
        {
            get
            {
                return _CMARKETCODE;
            }

            set
            {
                SetValue<string>(ref _CMARKETCODE, value, "CMARKETCODE");
            }
        }
        public DateTime? ENTRYDATE
        {
            get
            {
                // A stored DateTime.MinValue is rewritten to null in the field itself, bypassing
                // SetValue, and null is returned. Any other date, or null, passes through
                // unchanged.
                return _ENTRYDATE = (_ENTRYDATE.HasValue && _ENTRYDATE.GetValueOrDefault() == DateTime.MinValue) ? null : _ENTRYDATE;
            }

            set
            {
                SetValue<DateTime?>(ref _ENTRYDATE, value, "ENTRYDATE");
            }
        }
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get
            {
                return _ISINCODE;
            }

            set
            {
                // Compares against the current value before storing the new one, so any real
                // change, including to null, empties CCOMPANYNAME first. Reassigning the same ISIN
                // keeps the company name.
                if (value != CISINCODE)
                    CCOMPANYNAME = string.Empty;
                SetValue<string>(ref _ISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get
            {
                // Only an ISIN equal to string.Empty clears the stored name (and overwrites the
                // field). A null ISIN does not equal string.Empty, so a name stored earlier is
                // still returned. For example, with CISINCODE null and the name "X", the getter
                // yields "X".
                return _CCOMPANYNAME = CISINCODE == string.Empty? string.Empty : _CCOMPANYNAME;
            }

            set
            {
                SetValue<string>(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }
        [Display(Name = "considarationamount")]
        public double CONSIDARATIONAMOUNT
        {
            get
            {
                return _CONSIDARATIONAMOUNT;
            }

            set
            {
                SetValue<double>(ref _CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT");
            }
        }

        [Display(Name = "ctransferreason")]
        public string CTRANSFERREASON
        {
            get
            {
                return _CTRANSFERREASON;
            }

            set
            {
                SetValue<string>(ref _CTRANSFERREASON, value, "CTRANSFERREASON");
            }
        }
        [Display(Name = "ntransferreasoncode")]
        public int NTRANSFERREASONCODE
        {
            get { return _NTRANSFERREASONCODE; }
            set { SetValue<int>(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE"); }
        }

        public int cnt
        {
            get
            {
                return _cnt;
            }

            set
            {
                SetValue<int>(ref _cnt, value, "cnt");
            }
        }

        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { SetValue<DateTime?>(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE"); }
        }

        public int? NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set { SetValue<int?>(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT"); }
        }

        public string CBUYERSNAMES
        {
            get { return _CBUYERSNAMES; }
            set { SetValue<string>(ref _CBUYERSNAMES, value, "CBUYERSNAMES"); }
        }

        public string CBUYERSBANKACCOUNTNUMBER
        {
            get { return _CBUYERSBANKACCOUNTNUMBER; }
            set { SetValue<string>(ref _CBUYERSBANKACCOUNTNUMBER, value, "CBUYERSBANKACCOUNTNUMBER"); }
        }

        public string CBUYERSBANKNAME
        {
            get { return _CBUYERSBANKNAME; }
            set { SetValue<string>(ref _CBUYERSBANKNAME, value, "CBUYERSBANKNAME"); }
        }

        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set { SetValue<string>(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO"); }
        }

        /// <summary>
        /// Runs every rule in order against the same info object. Each failure overwrites the
        /// previous text and icon, so with a bad CLIENTID and an empty QUANTITY, only "Quantity
        /// can't be Empty" remains. When all rules pass, info is left exactly as the caller
        /// supplied it. The cnt-gated payment rules are not checked here.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            // Whitespace-only input counts as missing. A 16-character value is accepted regardless
            // of its content.
            if (!ISPOA && (string.IsNullOrWhiteSpace(CLIENTID) || CLIENTID.Length != 16))
                SetErrorInfo(info, "Please Provide Client Id and it should be of 16 character", ErrorIcon.Critical);
            // Applies instead of the CLIENTID rule when ISPOA is true. Its message still refers to
            // Client Id but requires 8 characters.
            if (ISPOA && (string.IsNullOrWhiteSpace(CBOID) || CBOID.Length != 8))
                SetErrorInfo(info, "Please Provide Client Id and it should be of 8 character", ErrorIcon.Critical);
            // Reads MARKETTYPE through its getter, so the "#  -" value counts as blank and no
            // settlement number is demanded.
            if (!string.IsNullOrWhiteSpace(MARKETTYPE) && (string.IsNullOrWhiteSpace(SETTELMENTNO) || SETTELMENTNO.Length != 7))
                SetErrorInfo(info, "Please Provide Settlement No and it should be of 7 character", ErrorIcon.Critical);
            if (string.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12)
                SetErrorInfo(info, "Please Provide ISIN Code and it should be of 12 character", ErrorIcon.Critical);
            // Because the CCOMPANYNAME getter blanks the name when CISINCODE is empty, an empty
            // ISIN fails both this rule and the ISIN rule. The company-name message, coming later,
            // is the one left in info.
            if (string.IsNullOrWhiteSpace(CCOMPANYNAME))
                SetErrorInfo(info, "Please Provide Company Name", ErrorIcon.Critical);
            // double.TryParse uses the current culture. "abc" yields the number message, "0" or
            // "0.00" yields the zero message, and a negative value such as "-5" passes.
            if (!string.IsNullOrWhiteSpace(QUANTITY))
            {
                double quantityValue;
                if (!double.TryParse(QUANTITY, out quantityValue))
                    SetErrorInfo(info, "Quantity should be a number", ErrorIcon.Critical);
                else if (quantityValue == 0)
                    SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical);
            }
            else
                SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical);
        }

        /// <summary>
        /// Checks only the property whose name is passed. Names without a case, such as MARKETTYPE
        /// or SETTELMENTNO, leave info untouched, so the settlement-number rule runs only in
        /// GetError. Cases exist for the payment fields, which GetError never checks.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {
                case "CLIENTID":
                    // Same rule as in GetError, so an ISPOA record reports no CLIENTID error even
                    // when that field is empty.
                    if (!ISPOA && (string.IsNullOrWhiteSpace(CLIENTID) || CLIENTID.Length != 16))
                        SetErrorInfo(info, "Please Provide Client Id and it should be of 16 character", ErrorIcon.Critical);
                    break;
                case "CBOID":
                    if (ISPOA && (string.IsNullOrWhiteSpace(CBOID) || CBOID.Length != 8))
                        SetErrorInfo(info, "Please Provide Client Id and it should be of 8 character", ErrorIcon.Critical);
                    break;
                case "CISINCODE":
                    if (string.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12)
                        SetErrorInfo(info, "Please Provide ISIN Code and it should be of 12 character", ErrorIcon.Critical);
                    break;
                case "CCOMPANYNAME":
                    if (string.IsNullOrWhiteSpace(CCOMPANYNAME))
                        SetErrorInfo(info, "Please Provide Company Name", ErrorIcon.Critical);
                    break;
                case "QUANTITY":
                    if (!string.IsNullOrWhiteSpace(QUANTITY))
                    {
                        double quantityValue;
                        if (!double.TryParse(QUANTITY, out quantityValue))
                            SetErrorInfo(info, "Quantity should be a number", ErrorIcon.Critical);
                        else if (quantityValue == 0)
                            SetErrorInfo(info, "Quantity can't be zero", ErrorIcon.Critical);
                    }
                    else
                        SetErrorInfo(info, "Quantity can't be Empty", ErrorIcon.Critical);
                    break;
                case "CONSIDARATIONAMOUNT":
                    // Applies only when cnt is 1. An amount of exactly 0.0 counts as missing, and
                    // the message is built from the property name, giving "CONSIDARATIONAMOUNT is
                    // Required".
                    if (cnt == 1 &&  CONSIDARATIONAMOUNT == 0)
                    {
                        SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                    }
                    break;
                case "NMODEOFPAYMENT":
                    // With cnt equal to 1, a null mode is an error. Any number, including 0,
                    // satisfies this rule.
                    if (cnt == 1 && NMODEOFPAYMENT == null)
                    {
                        SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                    }
                    break;
                case "DPAYMENTINSTRUMENTDATE":
                    // Convert.ToString of a null DateTime? gives an empty string, so only a null
                    // date fails. A set date, even DateTime.MinValue, converts to non-blank text
                    // and passes.
                    if (cnt == 1 && (string.IsNullOrWhiteSpace(Convert.ToString(DPAYMENTINSTRUMENTDATE))))
                    {
                        SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                    }
                    break;
                // Reads the backing field directly and ignores cnt. The field is required only
                // when a mode is set and is neither 0 nor 1; for example, mode 2 with blank buyer
                // names reports "CBUYERSNAMES is Required", while mode 0, mode 1 or no mode
                // reports nothing.
                case "CBUYERSNAMES":
                    if (_NMODEOFPAYMENT != null)
                    {
                        if (_NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSNAMES))
                        {
                            if (_NMODEOFPAYMENT.Value != 0)
                            {
                                SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                            }
                        }
                    }
                    break;
                // Same mode gate as CBUYERSNAMES: required only for a set mode other than 0 and 1.
                case "CBUYERSBANKNAME":
                    if (_NMODEOFPAYMENT != null)
                    {
                        if (_NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSBANKNAME))
                        {
                            if (_NMODEOFPAYMENT.Value != 0)
                            {
                                SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                            }
                        }
                    }
                    break;
                // Same mode gate as CBUYERSNAMES. Whitespace-only account numbers count as
                // missing.
                case "CBUYERSBANKACCOUNTNUMBER":
                    if (_NMODEOFPAYMENT != null)
                    {
                        if (_NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CBUYERSBANKACCOUNTNUMBER))
                        {
                            if (_NMODEOFPAYMENT.Value != 0)
                            {
                                SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                            }
                        }
                    }
                    break;
                // Same mode gate as CBUYERSNAMES, applied to the payment transaction reference.
                case "CPAYMENTTRANSACTIONREFNO":
                    if (_NMODEOFPAYMENT != null)
                    {
                        if (_NMODEOFPAYMENT.Value != 1 && string.IsNullOrWhiteSpace(CPAYMENTTRANSACTIONREFNO))
                        {
                            if (_NMODEOFPAYMENT.Value != 0)
                            {
                                SetErrorInfo(info, propertyName + " is Required", ErrorIcon.Critical);
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Replaces both the text and the icon on the caller's object. The caller must pass a
        /// non-null info, and later calls overwrite earlier ones.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }
    }

    /// <summary>
    /// Adds no members, so it has the same properties, cascades and validation rules as its base
    /// class.
    /// </summary>
    public class modClientCloseInterDepository : modInterDepositoryInstructionsDetail
    { }
}
