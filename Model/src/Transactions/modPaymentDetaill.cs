/*
 * Models one debit or credit line of a payment voucher, with the account, amounts, narration,
 * cheque and bank fields that a grid row edits. Setting CDEBITCREDIT decides which amount is
 * enabled, and setting the balance derives its Dr/Cr label. GetError validates the whole row and
 * GetPropertyError validates one changed property. Both write their result into an ErrorInfo
 * through SetErrorInfo, so a later failing rule replaces an earlier message.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.ComponentModel;

namespace Model.Transactions
{
    public class modPaymentDetaill : modBase<modPaymentDetaill>, IDataErrorInfo
    {
        private string _CACCOUNTCODE;
        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        private string _CACCOUNTNAME;
        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        private string _CDEBITCREDIT;
        [Display(Name = "cdebitcredit")]
        public string CDEBITCREDIT
        {
            get
            {
                return _CDEBITCREDIT;
            }
            set
            {
                SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT");
                // This runs after SetValue, so it reads the new value. "Dr" gives CREDITENABLE
                // false and DEBITENABLE true, while "Cr", null or any other string gives
                // CREDITENABLE true and DEBITENABLE false. Each flag raises its own change through
                // SetValue.
                CREDITENABLE = ((CDEBITCREDIT == "Dr" ? 0 : 1) != 0);
                DEBITENABLE = !CREDITENABLE;
            }
        }

        private double _NDEBITAMOUNT;
        [Display(Name = "ndebitamount")]
        public double NDEBITAMOUNT
        {
            get
            {
                return _NDEBITAMOUNT;
            }
            set
            {
                SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT");
            }
        }

        private double _NCREDITAMOUNT;
        [Display(Name = "ncreditamount")]
        public double NCREDITAMOUNT
        {
            get
            {
                return _NCREDITAMOUNT;
            }
            set
            {
                SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");
            }
        }

        private string _CNARRATION;
        [Display(Name = "cnarration")]
        public string CNARRATION
        {
            get
            {
                return _CNARRATION;
            }
            set
            {
                SetValue(ref _CNARRATION, value, "CNARRATION");
            }
        }

        /// <summary>
        /// The CDEBITCREDIT setter writes both of these through the properties below.
        /// </summary>
        private bool _CDEBITENABLE;
        private bool _CCREDITENABLE;
         [Display(Name = "ccreditenable")]
        public bool CREDITENABLE
         {
             get
             {
                 return _CCREDITENABLE;
             }
             set
             {
                 SetValue(ref _CCREDITENABLE, value, "CREDITENABLE");
             }
         }

        [Display(Name = "cdebitenable")]
        public bool DEBITENABLE
        {
            get
            {
                return _CDEBITENABLE;
            }
            set
            {
                SetValue(ref _CDEBITENABLE, value, "DEBITENABLE");
            }
        }

        string _CGROUPCODE;
        [Display(Name = "group", AutoGenerateField = false)]
        public string CGROUPCODE
        {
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
        /// Backs NBALANCEAMOUNT_SHOWACCOUNT; the setter also reads this field directly to tell a
        /// stored zero apart from other values.
        /// </summary>
        double? _NBALANCEAMOUNT;
        [Display(Name = "nbalanceamount_showaccount", AutoGenerateField = false)]
        public double? NBALANCEAMOUNT_SHOWACCOUNT
        {
            get
            {
                // A stored zero reads as null, so a zero balance shows as blank.
                if (_NBALANCEAMOUNT != 0) return _NBALANCEAMOUNT; else return null;
            }
            set
            {
                SetValue(ref _NBALANCEAMOUNT, value, "NBALANCEAMOUNT_SHOWACCOUNT");

                // Derives the label from the new balance: 150 gives "Dr", 0 gives an empty string,
                // and -20 gives "Cr".
                CCRDR_SHOWACCOUNT = NBALANCEAMOUNT_SHOWACCOUNT > 0 ? "Dr" : _NBALANCEAMOUNT == 0 ? string.Empty : "Cr";
            }
        }

        string _CCRDR_SHOWACCOUNT;
        [Display(Name = "ccrdr_showaccount", AutoGenerateField = false)]
        public string CCRDR_SHOWACCOUNT
        {
            get
            {
                return _CCRDR_SHOWACCOUNT;
            }
            set
            {
                SetValue(ref _CCRDR_SHOWACCOUNT, value, "CCRDR_SHOWACCOUNT");
            }
        }

        string _CCHEQUE;
        /// <summary>
        /// This property is backed by _CBRANCHCODE, which is declared further down; the _CCHEQUE
        /// field above belongs to CCHEQUE.
        /// </summary>
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        [Display(Name = "ccheque")]
        public string CCHEQUE
        {
            get { return _CCHEQUE; }
            set { SetValue(ref _CCHEQUE, value, "CCHEQUE"); }
        }

        string _CACCOUNT;
        [Display(Name = "caccount")]
        public string CACCOUNT
        {
            get { return _CACCOUNT; }
            set { SetValue(ref _CACCOUNT, value, "CACCOUNT"); }
        }

        string _CBANKCODE;
        [Display(Name = "cbankcode")]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        string _CBRANCHCODE;


        string _CDPACCOUNT;
        public string CDPACCOUNT
        {
            get
            {
                return _CDPACCOUNT;
            }
            set
            {
                SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT");
            }
        }


        /// <summary>
        /// Checks the whole row, and each rule that fails overwrites info, so the last failure
        /// wins. With code "AB" and a blank name, info ends with the blank-name message. The
        /// account code must be exactly eight non-blank characters. A zero debit fails only when
        /// CDEBITCREDIT is "Dr", and a zero credit only when it is "Cr".
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            if (string.IsNullOrWhiteSpace(CACCOUNTCODE) || CACCOUNTCODE.Length != 8) SetErrorInfo(info, "Account code can not be empty", ErrorIcon.Critical);
            if (NDEBITAMOUNT == 0 && CDEBITCREDIT == "Dr") SetErrorInfo(info, "Debit Amount can not be zero", ErrorIcon.Critical);
            if (NCREDITAMOUNT == 0 && CDEBITCREDIT == "Cr") SetErrorInfo(info, "Credit Amount can not be zero", ErrorIcon.Critical);
            if (string.IsNullOrWhiteSpace(CACCOUNTNAME)) SetErrorInfo(info, "Account Name can not be Blank", ErrorIcon.Critical);
        }

        /// <summary>
        /// Checks only the named property and leaves info untouched for any other name. Here the
        /// account code fails only when it is blank or longer than eight characters, so a
        /// five-character code passes this check but not GetError.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {

            switch (propertyName)
            {
                case "CACCOUNTCODE":
                    if (string.IsNullOrWhiteSpace(CACCOUNTCODE) || CACCOUNTCODE.Length > 8) SetErrorInfo(info, "Account code can not be empty", ErrorIcon.Critical);
                    break;
                case "CACCOUNTNAME":
                    if (string.IsNullOrWhiteSpace(CACCOUNTNAME)) SetErrorInfo(info, "Account Name cannot be Blank", ErrorIcon.Critical);
                    break;
                case "NDEBITAMOUNT":
                    // The rule also depends on CDEBITCREDIT, so a zero debit on a "Cr" line is
                    // accepted.
                    if (NDEBITAMOUNT == 0 && CDEBITCREDIT == "Dr") SetErrorInfo(info, "Debit Amount can not be zero", ErrorIcon.Critical);
                    break;
                case "NCREDITAMOUNT":
                    if ((NCREDITAMOUNT == 0 || NCREDITAMOUNT == 0) && CDEBITCREDIT == "Cr") SetErrorInfo(info, "Credit Amount can not be zero", ErrorIcon.Critical);
                    break;
            }
        }

        /// <summary>
        /// Overwrites both fields of info, so messages never accumulate.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }

    }
}
