/*
 * Holds one off-market transfer entry as bindable properties and validates it. Each setter stores
 * its value through the base SetValue under the property's name, and a few getters derive their
 * result from a sibling field. Changing the ISIN code clears the company name and quantity, so
 * those must be set after the code. GetPropertyError checks one named property at a time,
 * including payment fields gated by cnt or NMODEOFPAYMENT, while GetError checks only the six core
 * transfer fields in one pass. Both write into a caller-supplied ErrorInfo, where a later failing
 * check replaces an earlier message.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Transactions
{
    /// <summary>
    /// Passes itself as the type argument of modBase, and relies on that base for SetValue and the
    /// overridable GetPropertyError.
    /// </summary>
    public class modOffMarket : modBase<modOffMarket>, IDataErrorInfo
    {
        private Int32 _NSERIALNO;
        private String _CCLIENTBOID;
        private DateTime _DDATEOFISSUE;
        private DateTime _DEXECUTIONDATE;
        private String _CISINCODE;
        private String _CCOMPANYNAME;
        /// <summary>
        /// Quantity is kept as text and is only parsed during validation.
        /// </summary>
        private String _NQUANTITY;
        private Double _NTRANSACTION;
        private String _COTHERDPID;
        private String _CBPNAME;
        private String _COTHERCLIENTBOID;
        private Double _NINSTRUCTIONMODE;
        private String _CINSTMODEDESCRIPTION;
        private DateTime? _ENTRYDATE;
        private int _NCOUNT;
        private Int64 _OFFCONSIDARATIONAMOUNT;
        /// <summary>
        /// Acts as a switch for the consideration amount, payment mode and instrument date checks
        /// in GetPropertyError, which run only when it equals 1.
        /// </summary>
        private int _cnt;


        [Display(Name = "Entry Date", AutoGenerateField = false)]
        public DateTime? ENTRYDATE
        {
            // Normalizes DateTime.MinValue to null and writes that back to the field, so an unset
            // default date reads as no date.
            get { return _ENTRYDATE = (_ENTRYDATE == DateTime.MinValue ? null : _ENTRYDATE); }
            set
            {
                // Every setter passes its own property name, which matches the names switched on
                // in GetPropertyError.
                SetValue(ref _ENTRYDATE, value, "ENTRYDATE");
            }
        }

        [Display(Name = "Serial No.", AutoGenerateField = false)]
        public Int32 NSERIALNO
        {
            get { return _NSERIALNO; }
            set
            {
                SetValue(ref _NSERIALNO, value, "NSERIALNO");
            }
        }
        [Display(Name = "Client BOID", AutoGenerateField = false)]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        [Display(Name = "Date of Issue", AutoGenerateField = false)]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set
            {
                SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE");
            }
        }

        [Display(Name = "dexecutiondate", AutoGenerateField = false)]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set
            {
                SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        /// <summary>
        /// The value here decides what CBPNAME returns.
        /// </summary>
        [Display(Name="DP ID")]
        public String COTHERDPID
        {
            get { return _COTHERDPID; }
            set
            {
                SetValue(ref _COTHERDPID, value, "COTHERDPID");
            }
        }
        [Display(Name="DP Name")]
        public String CBPNAME
        {
            // Returns empty and also clears the stored name whenever COTHERDPID is exactly
            // String.Empty. A null DP ID does not match String.Empty, so in that case the stored
            // name is returned unchanged.
            get { return _CBPNAME = (COTHERDPID == String.Empty ? String.Empty : _CBPNAME); }
            set
            {
                SetValue(ref _CBPNAME, value, "CBPNAME");
            }
        }
        [Display(Name="Client BOID")]
        public String COTHERCLIENTBOID
        {
            get { return _COTHERCLIENTBOID; }
            set
            {
                SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID");
            }
        }
        [Display(Name="Isin Code")]
        public String CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                // Compares with the current code before storing. Only a real change clears the
                // dependent company name and quantity, so setting the same code again keeps them;
                // the clears happen before the new code is stored.
                if (value != CISINCODE)
                {
                    CCOMPANYNAME = String.Empty;
                    NQUANTITY = String.Empty;
                }
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name="Company Name")]
        public String CCOMPANYNAME
        {
            // Same derivation as CBPNAME, keyed on CISINCODE: an empty ISIN code also empties and
            // clears the stored company name.
            get { return _CCOMPANYNAME = (CISINCODE == String.Empty ? String.Empty : _CCOMPANYNAME); }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }
        [Display(Name="Quantity")]
        public String NQUANTITY
        {
            get { return _NQUANTITY; }
            set
            {
                SetValue(ref _NQUANTITY, value, "NQUANTITY");
            }
        }
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public Double NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set
            {
                SetValue(ref _NTRANSACTION, value, "NTRANSACTION");
            }
        }

        #region "OLD"
        [Display(Name = "ninstructionmode", AutoGenerateField = false)]
        public Double NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set
            {
                SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE");
            }
        }
        [Display(Name = "cinstmodedescription", AutoGenerateField = false)]
        public String CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set
            {
                SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION");
            }
        }
        public int NCOUNT
        {
            get { return _NCOUNT; }
            set
            {
                SetValue(ref _NCOUNT, value, "NCOUNT");
            }
        }
        /// <summary>
        /// Whole-number amount; its zero check converts it to Double, and that check runs only when
        /// cnt is 1.
        /// </summary>
        [Display(Name = "Consideration Amount")]
        public Int64 OFFCONSIDARATIONAMOUNT
        {
            get { return _OFFCONSIDARATIONAMOUNT; }
            set
            {
                SetValue(ref _OFFCONSIDARATIONAMOUNT, value, "OFFCONSIDARATIONAMOUNT");
            }
        }
        [Display(Name = "count", AutoGenerateField = false)]
        public int cnt
        {
            get { return _cnt; }
            set
            {
                SetValue(ref _cnt, value, "cnt");
            }
        }
        #endregion
        #region RTA FIELDS
        /// <summary>
        /// Null means no mode has been chosen. While it has no value the buyer and bank checks are
        /// skipped, and the values 0 and 1 also exempt those fields.
        /// </summary>
        private Int32? _NMODEOFPAYMENT;
        [Display(Name = "Mode Of Payment")]
        public Int32? NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set
            {
                SetValue(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT");
            }
        }
        private DateTime? _DPAYMENTINSTRUMENTDATE;
        [Display(Name = "Payment Instrument Date")]
        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set
            {
                SetValue(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE");
            }
        }
        private String _CBUYERSNAMES;
        [Display(Name = "Buyer's Name")]
        public String CBUYERSNAMES
        {
            get { return _CBUYERSNAMES; }
            set
            {
                SetValue(ref _CBUYERSNAMES, value, "CBUYERSNAMES");
            }
        }
        private String _CBUYERSBANKACCOUNTNUMBER;
        [Display(Name = "Buyer's Bank Acc No")]
        public String CBUYERSBANKACCOUNTNUMBER
        {
            get { return _CBUYERSBANKACCOUNTNUMBER; }
            set
            {
                SetValue(ref _CBUYERSBANKACCOUNTNUMBER, value, "CBUYERSBANKACCOUNTNUMBER");
            }
        }
        private String _CBUYERSBANKNAME;
        [Display(Name = "Buyer's Bank Name")]
        public String CBUYERSBANKNAME
        {
            get { return _CBUYERSBANKNAME; }
            set
            {
                SetValue(ref _CBUYERSBANKNAME, value, "CBUYERSBANKNAME");
            }
        }
        private String _CPAYMENTTRANSACTIONREFNO;
        [Display(Name = "Payment Trans Ref No")]
        public String CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set
            {
                SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO");
            }
        }
        #endregion
        #region "Get Error"
        /// <summary>
        /// Runs the core checks in order against the same ErrorInfo; because SetErrorInfo
        /// overwrites, the last failing check is the one reported. Example: with a 7-character DP
        /// ID and an empty quantity, info ends with the quantity message. The consideration and
        /// payment fields are not checked here.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            // Whitespace-only input fails the emptiness test, and any length other than 8, such as
            // 7 or 9, fails too.
            if (String.IsNullOrWhiteSpace(COTHERDPID) || COTHERDPID.Length != 8) SetErrorInfo(info, @"Please Provide DP ID and it must be of 8 character", ErrorIcon.Critical);
            if (String.IsNullOrWhiteSpace(CBPNAME)) SetErrorInfo(info, @"Please provide DP Name", ErrorIcon.Critical);
            if (String.IsNullOrWhiteSpace(COTHERCLIENTBOID) || COTHERCLIENTBOID.Length != 8) SetErrorInfo(info, @"Please provide Client BO Id and it must be of 8 character", ErrorIcon.Critical);
            // The ISIN code must be exactly 12 characters; for example, 11 or 13 characters both
            // fail.
            if (String.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12) SetErrorInfo(info, @"Please provide ISIN Code and it must be of 12 character", ErrorIcon.Critical);
            if (String.IsNullOrWhiteSpace(CCOMPANYNAME)) SetErrorInfo(info, @"Please provide Company Name", ErrorIcon.Critical);
            // The quantity text is parsed with Double.TryParse under the current culture.
            // Non-numeric text and a parsed 0 fail, while any other number, including negative or
            // fractional ones, passes.
            if (!String.IsNullOrWhiteSpace(NQUANTITY))
            {
                double qty;
                if (!Double.TryParse(NQUANTITY, out qty)) SetErrorInfo(info, @"Quantity must be a number", ErrorIcon.Critical);
                else if (qty == 0) SetErrorInfo(info, @"Quantity can't be zero", ErrorIcon.Critical);
            }
            else SetErrorInfo(info, @"Quantity can't be Empty", ErrorIcon.Critical);
        }

        /// <summary>
        /// Called with one property name at a time. Names not listed fall to default and report
        /// nothing, so info is left as the caller passed it.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            switch (propertyName)
            {
                case "COTHERDPID":
                    if (String.IsNullOrWhiteSpace(COTHERDPID) || COTHERDPID.Length != 8) SetErrorInfo(info, @"Please Provide DP ID and it must be of 8 character", ErrorIcon.Critical);
                    break;
                case "CBPNAME":
                    if (String.IsNullOrWhiteSpace(CBPNAME)) SetErrorInfo(info, @"Please provide DP Name", ErrorIcon.Critical);
                    break;
                case "COTHERCLIENTBOID":
                    if (String.IsNullOrWhiteSpace(COTHERCLIENTBOID) || COTHERCLIENTBOID.Length != 8) SetErrorInfo(info, @"Please provide Client BO Id and it must be of 8 character", ErrorIcon.Critical);
                    break;
                case "CISINCODE":
                    if (String.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12) SetErrorInfo(info, @"Please provide ISIN Code and it must be of 12 character", ErrorIcon.Critical);
                    break;
                case "CCOMPANYNAME":
                    if (String.IsNullOrWhiteSpace(CCOMPANYNAME)) SetErrorInfo(info, @"Please provide Company Name", ErrorIcon.Critical);
                    break;
                case "NQUANTITY":
                    if (!String.IsNullOrWhiteSpace(NQUANTITY))
                    {
                        // Same parse as in GetError; non-numeric input is reported here too.
                        double qty;
                        if (!Double.TryParse(NQUANTITY, out qty)) SetErrorInfo(info, @"Quantity must be a number", ErrorIcon.Critical);
                        else if (qty == 0) SetErrorInfo(info, @"Quantity can't be zero", ErrorIcon.Critical);
                    }
                    else SetErrorInfo(info, @"Quantity can't be Empty", ErrorIcon.Critical);
                    break;
                case "OFFCONSIDARATIONAMOUNT":
                    // Only when cnt is 1 does a zero amount fail; for any other cnt the ternary
                    // yields false and no error is set. The message uses the raw property name,
                    // e.g. "OFFCONSIDARATIONAMOUNT is Required".
                    if (cnt == 1 ? (Convert.ToDouble(OFFCONSIDARATIONAMOUNT) == 0) : false) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;

                case "NMODEOFPAYMENT":
                    // A payment mode is required only when cnt is 1.
                    if (cnt == 1 ? !NMODEOFPAYMENT.HasValue : false) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                case "DPAYMENTINSTRUMENTDATE":
                    // A null date converts to an empty string through Convert.ToString, which
                    // counts as missing; this check also applies only when cnt is 1.
                    if (cnt == 1 ? String.IsNullOrWhiteSpace(Convert.ToString(DPAYMENTINSTRUMENTDATE)) : false) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                case "CBUYERSNAMES":
                    // The || binds tighter than ?:, so the test reads: if the mode is 1 or the
                    // name is filled, there is no error; otherwise there is an error unless the
                    // mode is 0. Example: mode 2 with a blank name fails, mode 0 or 1 with a blank
                    // name passes, and a null mode skips the check. The three cases below apply
                    // the same rule to their own field.
                    if (_NMODEOFPAYMENT.HasValue)
                        if ((_NMODEOFPAYMENT.Value == 1) || !String.IsNullOrWhiteSpace(CBUYERSNAMES) ? false : _NMODEOFPAYMENT.Value != 0) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                case "CBUYERSBANKNAME":
                    if (_NMODEOFPAYMENT.HasValue)
                        if ((_NMODEOFPAYMENT.Value == 1) || !String.IsNullOrWhiteSpace(CBUYERSBANKNAME) ? false : _NMODEOFPAYMENT.Value != 0) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                case "CBUYERSBANKACCOUNTNUMBER":
                    if (_NMODEOFPAYMENT.HasValue)
                        if ((_NMODEOFPAYMENT.Value == 1) || !String.IsNullOrWhiteSpace(CBUYERSBANKACCOUNTNUMBER) ? false : _NMODEOFPAYMENT.Value != 0) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                case "CPAYMENTTRANSACTIONREFNO":
                    if (_NMODEOFPAYMENT.HasValue)
                        if ((_NMODEOFPAYMENT.Value == 1) || !String.IsNullOrWhiteSpace(CPAYMENTTRANSACTIONREFNO) ? false : _NMODEOFPAYMENT.Value != 0) SetErrorInfo(info, String.Format("{0} is Required", propertyName), ErrorIcon.Critical);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Overwrites both text and icon on the shared info rather than appending, so each call
        /// replaces the previous message.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }
        #endregion
    }
    /// <summary>
    /// Adds nothing to modOffMarket and inherits every property and validation rule unchanged.
    /// </summary>
    public class modClientCloseOffMarket:modOffMarket
    {

    }
}
