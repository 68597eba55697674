/*
 * Holds one pay-out instruction row: client and counterpart identifiers, market and settlement,
 * dates, security and quantity, instruction mode and status, a consideration amount, and payment
 * details such as mode, instrument date, buyer names, bank and transaction reference. Properties
 * store through the base SetValue with their names as literals, and GetPropertyError uses those
 * names to pick a rule after the base checks. The cnt field switches on the checks for
 * consideration amount, payment mode and instrument date. NMODEOFPAYMENT decides whether the four
 * buyer and payment fields must be filled, so both should be set before validation is asked for.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modPayOutInstDetail : modBase<modPayOutInstDetail>
    {
        /// <summary>
        /// As in the other models, each getter returns its private field and each setter calls
        /// SetValue with the field, the value and the property name, which the switch in
        /// GetPropertyError matches. The switch reads fields and properties interchangeably because
        /// they always hold the same value.
        /// </summary>
        private Int64 _NSERIALNO;
        [Display(Name = "nserialno")]
        public Int64 NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        private string _CCLIENTBOID;
        [Display(Name = "Clientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private string _CMARKETCODE;
        [Display(Name = "Marketcode")]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }
        private string _CSETTLEMENTNO;
        [Display(Name = "Settlementno")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }
        private DateTime _DDATEOFISSUE;
        [Display(Name = "Dateofissue")]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        private DateTime _DEXECUTIONDATE;
        [Display(Name = "Executiondate")]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        private string _CISINCODE;
        [Display(Name = "ISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CCOMPANYNAME;
        [Display(Name = "Companyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        private double _NQUANTITY;
        [Display(Name = "Quantity")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private string _CINSTRUCTIONREFERENCENO;
        [Display(Name = "Instructionreferenceno")]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }
        private string _CMARKETTYPEDESC;
        [Display(Name = "Market Typedesc")]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }
        private Int64 _NTRANSACTION;
        [Display(Name = "Transaction")]
        public Int64 NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        private string _COTHERDPID;
        [Display(Name = "Otherdpid")]
        public string COTHERDPID
        {
            get { return _COTHERDPID; }
            set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
        }
        private string _COTHERCLIENTBOID;
        [Display(Name = "Otherclientboid")]
        public string COTHERCLIENTBOID
        {
            get { return _COTHERCLIENTBOID; }
            set { SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
        }
        private Int32 _NINSTRUCTIONMODE;
        [Display(Name = "Instructionmode")]
        public Int32 NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }
        private string _CINSTMODEDESCRIPTION;
        [Display(Name = "Iinstmodedescription")]
        public string CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }
        private string _CSTATUSFLAG;
        [Display(Name = "Statusflag")]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CCCID;
        [Display(Name = "CCID")]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }
        private string _CMARKETTYPE;
        [Display(Name = "Market Type")]
        public string CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        /// <summary>
        /// Stored as a double; its rule in GetPropertyError applies only when cnt is 1.
        /// </summary>
        private double _CONSIDARATIONAMOUNT;
        [Display(Name = "Consideration Amount")]
        public double CONSIDARATIONAMOUNT
        {
            get { return _CONSIDARATIONAMOUNT; }
            set { SetValue(ref _CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT"); }
        }
        /// <summary>
        /// Carries no display name and has no rule of its own. It is read only as a flag, and only
        /// the value 1 turns on the consideration amount, payment mode and instrument date checks.
        /// </summary>
        private Int32 _cnt;

        public Int32 cnt
        {
            get { return _cnt; }
            set { SetValue(ref _cnt, value, "cnt"); }
        }
        /// <summary>
        /// Nullable, unlike DDATEOFISSUE and DEXECUTIONDATE, so an unset instrument date is null
        /// and the cnt rule can tell it apart from a real date.
        /// </summary>
        private DateTime? _DPAYMENTINSTRUMENTDATE;

        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { SetValue(ref _DPAYMENTINSTRUMENTDATE, value, "DPAYMENTINSTRUMENTDATE"); }
        }
        /// <summary>
        /// Nullable so that a mode that was never chosen is distinct from mode 0. A null, 0 or 1
        /// mode leaves the buyer and payment fields unchecked, and any other value requires them.
        /// </summary>
        private Int32? _NMODEOFPAYMENT;

        public Int32? NMODEOFPAYMENT
        {
            get { return _NMODEOFPAYMENT; }
            set { SetValue(ref _NMODEOFPAYMENT, value, "NMODEOFPAYMENT"); }
        }
        private string _CBUYERSNAMES;

        public string CBUYERSNAMES
        {
            get { return _CBUYERSNAMES; }
            set { SetValue(ref _CBUYERSNAMES, value, "CBUYERSNAMES"); }
        }
        private string _CBUYERSBANKACCOUNTNUMBER;

        public string CBUYERSBANKACCOUNTNUMBER
        {
            get { return _CBUYERSBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBUYERSBANKACCOUNTNUMBER, value, "CBUYERSBANKACCOUNTNUMBER"); }
        }
        private string _CBUYERSBANKNAME;

        public string CBUYERSBANKNAME
        {
            get { return _CBUYERSBANKNAME; }
            set { SetValue(ref _CBUYERSBANKNAME, value, "CBUYERSBANKNAME"); }
        }
        private string _CPAYMENTTRANSACTIONREFNO;

        public string CPAYMENTTRANSACTIONREFNO
        {
            get { return _CPAYMENTTRANSACTIONREFNO; }
            set { SetValue(ref _CPAYMENTTRANSACTIONREFNO, value, "CPAYMENTTRANSACTIONREFNO"); }
        }

        /// <summary>
        /// Runs the base checks for the named property first, then the one matching case below;
        /// names with no case, such as CCLIENTBOID, get only the base checks.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                case "CSETTLEMENTNO":
                    // ValidateStringEmpty is called for every settlement number, then a length
                    // rule follows: null and an empty string skip it, a 7-character value passes,
                    // and a 6-character value gets the message.
                    ValidateStringEmpty(CSETTLEMENTNO);
                    if (_CSETTLEMENTNO!=null)
                        if (_CSETTLEMENTNO.Length > 0 && _CSETTLEMENTNO.Length != 7)
                            SetErrorInfo(vErrorInfo, "Please Provide Other Settlement No and it should be of 7 character");
                    break;
                case "CISINCODE":
                    // This is the same ISIN rule as the inter-settlement model: null, a blank
                    // string or any length other than 12 gets the message.
                    if (string.IsNullOrWhiteSpace(_CISINCODE) || _CISINCODE.Length != 12)
                        SetErrorInfo(vErrorInfo, "Please Provide ISIN Code and it should be of 12 character");
                    break;
                case "CCOMPANYNAME":
                    if (string.IsNullOrWhiteSpace(_CCOMPANYNAME))
                        SetErrorInfo(vErrorInfo, "Please Provide Company Name");
                    break;
                case "CMARKETTYPE":
                    // Market type has only the emptiness helper, with no length rule.
                    ValidateStringEmpty(_CMARKETTYPE);
                    break;
                case "NQUANTITY":
                    ValidateEmptyNumber(_NQUANTITY);
                    break;
                case "CONSIDARATIONAMOUNT":
                    if (cnt == 1 && Convert.ToDouble(CONSIDARATIONAMOUNT) == 0)
                        ValidateEmptyNumber(_CONSIDARATIONAMOUNT);
                    break;
                case "NMODEOFPAYMENT":
                    // With cnt 1 and no mode chosen, the null mode is handed to
                    // ValidateEmptyNumber; a chosen mode of any value, including 0, skips it.
                    if (_cnt == 1 && NMODEOFPAYMENT == null)
                        ValidateEmptyNumber(_NMODEOFPAYMENT);
                    break;
                case "DPAYMENTINSTRUMENTDATE":
                    // Convert.ToString turns a null DateTime? into an empty string, so with cnt 1
                    // this fires only when no instrument date is set. Any set date formats to a
                    // non-blank string and is skipped.
                    if (_cnt == 1 && string.IsNullOrWhiteSpace(Convert.ToString(DPAYMENTINSTRUMENTDATE)))
                        ValidateStringEmpty(Convert.ToString(_DPAYMENTINSTRUMENTDATE));
                    break;
                case "CBUYERSNAMES":
                    // The empty block makes modes 0 and 1 skip the check. For example, mode 2 with
                    // CBUYERSNAMES set to spaces reaches ValidateStringEmpty, while a null mode
                    // skips it just as 0 and 1 do.
                    if (_NMODEOFPAYMENT != null)
                        if (_NMODEOFPAYMENT.Value == 1 || _NMODEOFPAYMENT.Value == 0)
                        { }
                        else if (string.IsNullOrWhiteSpace(CBUYERSNAMES))
                            ValidateStringEmpty(_CBUYERSNAMES);
                    break;
                case "CBUYERSBANKNAME":
                    // Bank name, account number and transaction reference below follow the same
                    // mode rule as buyer names.
                    if (_NMODEOFPAYMENT != null)
                        if (_NMODEOFPAYMENT.Value == 1 || _NMODEOFPAYMENT.Value == 0)
                        { }
                        else if (string.IsNullOrWhiteSpace(CBUYERSBANKNAME))
                            ValidateStringEmpty(_CBUYERSBANKNAME);
                    break;
                case "CBUYERSBANKACCOUNTNUMBER":
                    if (_NMODEOFPAYMENT != null)
                        if (_NMODEOFPAYMENT.Value == 1 || _NMODEOFPAYMENT.Value == 0)
                        { }
                        else if (string.IsNullOrWhiteSpace(CBUYERSBANKACCOUNTNUMBER))
                            ValidateStringEmpty(_CBUYERSBANKACCOUNTNUMBER);
                    break;
                case "CPAYMENTTRANSACTIONREFNO":
                    if (_NMODEOFPAYMENT != null)
                        if (_NMODEOFPAYMENT.Value == 1 || _NMODEOFPAYMENT.Value == 0)
                        { }
                        else if (string.IsNullOrWhiteSpace(CPAYMENTTRANSACTIONREFNO))
                            ValidateStringEmpty(_CPAYMENTTRANSACTIONREFNO);
                    break;
            }
        }

    }
}
