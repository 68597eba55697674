/*
 * Holds one pool transfer instruction row: client, from and to market codes, settlement numbers,
 * security, quantity, dates, mode and status, each behind a property whose setter hands its field,
 * the new value and the property name to SetValue from modBase. Validation works by property name.
 * GetPropertyError runs the base checks first, then adds this class's own rules for the ISIN code,
 * the other BP ID, both market codes and the quantity. Every other property gets only what the
 * base class reports, so a new rule needs a new case in that switch, keyed by the exact property
 * name string.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Model.Transactions
{
    /// <summary>
    /// Declares IDataErrorInfo, the standard interface data binding uses to ask for per-property
    /// error text; the checks specific to this type are added in GetPropertyError below.
    /// </summary>
    public class modCMPoolTransInst : modBase<modCMPoolTransInst>,IDataErrorInfo
    {
        private int _NSERIALNO;
        private string _CCLIENTBOID;
        private string _CMARKETCODE;
        private string _CSETTLEMENTNO;
        private DateTime _DDATEOFISSUE;
        private DateTime _DEXECUTIONDATE;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Quantity is a double, so fractional amounts such as 0.5 pass the positive-quantity check
        /// in GetPropertyError.
        /// </summary>
        private double _NQUANTITY;
        private string _CINSTRUCTIONREFERENCENO;
        private string _CMARKETTYPEDESC;
        private int _NTRANSACTION;
        private string _CCCMID;
        private int _NINSTRUCTIONMODE;
        private string _CINSTMODEDESCRIPTION;
        private string _CSTATUSFLAG;
        private string _COTHERCMBPID;
        private string _COTHERMARKETCODE;
        private string _COTHERSETTLEMENTNO;
        private string _CMARKETTYPEDESCTO;
        private string _CCCID;
        private string _COTHERCCID;
        private string _CFILENAME;

        /// <summary>
        /// Each property has the same shape: the getter returns the backing field, and the setter
        /// passes that field by ref with the name string to SetValue. The name literals here match
        /// the case labels in GetPropertyError, so renaming a property means updating both.
        /// </summary>
        [Display(Name = "nserialno")]
        public int NSERIALNO{get{return _NSERIALNO;}set{SetValue(ref _NSERIALNO,value,"NSERIALNO");}}

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID{get{return _CCLIENTBOID;}set{SetValue(ref _CCLIENTBOID,value,"CCLIENTBOID");}}

        [Display(Name = "cmarketcode")]
        public string CMARKETCODE{get{return _CMARKETCODE;}set{SetValue(ref _CMARKETCODE,value,"CMARKETCODE");}}

        [Display(Name = "csettlementno")]
        public string CSETTLEMENTNO{get{return _CSETTLEMENTNO;}set{SetValue(ref _CSETTLEMENTNO,value,"CSETTLEMENTNO");}}

        [Display(Name = "ddateofissue")]
        public DateTime DDATEOFISSUE{get{return _DDATEOFISSUE;}set{SetValue(ref _DDATEOFISSUE,value,"DDATEOFISSUE");}}

        [Display(Name = "dexecutiondate")]
        public DateTime DEXECUTIONDATE{get{return _DEXECUTIONDATE;}set{SetValue(ref _DEXECUTIONDATE,value,"DEXECUTIONDATE");}}

        [Display(Name = "cisincode")]
        public string CISINCODE{get{return _CISINCODE;}set{SetValue(ref _CISINCODE,value,"CISINCODE");}}

        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME{get{return _CCOMPANYNAME;}set{SetValue(ref _CCOMPANYNAME,value,"CCOMPANYNAME");}}

        [Display(Name = "nquantity")]
        public double NQUANTITY{get{return _NQUANTITY;}set{SetValue(ref _NQUANTITY,value,"NQUANTITY");}}

        [Display(Name = "cinstructionreferenceno")]
        public string CINSTRUCTIONREFERENCENO{get{return _CINSTRUCTIONREFERENCENO;}set{SetValue(ref _CINSTRUCTIONREFERENCENO,value,"CINSTRUCTIONREFERENCENO");}}

        [Display(Name = "cmarkettypedesc")]
        public string CMARKETTYPEDESC{get{return _CMARKETTYPEDESC;}set{SetValue(ref _CMARKETTYPEDESC,value,"CMARKETTYPEDESC");}}

        [Display(Name = "ntransaction")]
        public int NTRANSACTION{get{return _NTRANSACTION;}set{SetValue(ref _NTRANSACTION,value,"NTRANSACTION");}}

        [Display(Name = "cccmid")]
        public string CCCMID{get{return _CCCMID;}set{SetValue(ref _CCCMID,value,"CCCMID");}}

        [Display(Name = "ninstructionmode")]
        public int NINSTRUCTIONMODE{get{return _NINSTRUCTIONMODE;}set{SetValue(ref _NINSTRUCTIONMODE,value,"NINSTRUCTIONMODE");}}

        [Display(Name = "cinstmodedescription")]
        public string CINSTMODEDESCRIPTION{get{return _CINSTMODEDESCRIPTION;}set{SetValue(ref _CINSTMODEDESCRIPTION,value,"CINSTMODEDESCRIPTION");}}

        [Display(Name = "cstatusflag")]
        public string CSTATUSFLAG{get{return _CSTATUSFLAG;}set{SetValue(ref _CSTATUSFLAG,value,"CSTATUSFLAG");}}

        [Display(Name = "cothercmbpid")]
        public string COTHERCMBPID{get{return _COTHERCMBPID;}set{SetValue(ref _COTHERCMBPID,value,"COTHERCMBPID");}}

        [Display(Name = "cothermarketcode")]
        public string COTHERMARKETCODE{get{return _COTHERMARKETCODE;}set{SetValue(ref _COTHERMARKETCODE,value,"COTHERMARKETCODE");}}

        [Display(Name = "cothersettlementno")]
        public string COTHERSETTLEMENTNO{get{return _COTHERSETTLEMENTNO;}set{SetValue(ref _COTHERSETTLEMENTNO,value,"COTHERSETTLEMENTNO");}}

        [Display(Name = "cmarkettypedescto")]
        public string CMARKETTYPEDESCTO{get{return _CMARKETTYPEDESCTO;}set{SetValue(ref _CMARKETTYPEDESCTO,value,"CMARKETTYPEDESCTO");}}

        [Display(Name = "cccid")]
        public string CCCID{get{return _CCCID;}set{SetValue(ref _CCCID,value,"CCCID");}}

        [Display(Name = "cotherccid")]
        public string COTHERCCID{get{return _COTHERCCID;}set{SetValue(ref _COTHERCCID,value,"COTHERCCID");}}

        [Display(Name = "CFILENAME")]
        public string CFILENAME{get{return _CFILENAME;}set{SetValue(ref _CFILENAME,value,"CFILENAME");}}


        /// <summary>
        /// Adds this type's rules on top of modBase's. vPropertyName selects the rule, and a
        /// failure is recorded on vErrorInfo through SetErrorInfo. The base call runs first, so its
        /// checks apply to every property, including those this switch ignores.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                // Needs a non-blank value of exactly 12 characters: a 12-character code passes,
                // while an 11- or 13-character code, null, or all spaces each set the error.
                case "CISINCODE":
                    if (!(!string.IsNullOrWhiteSpace(CISINCODE) && CISINCODE.Length == 12))
                        SetErrorInfo(vErrorInfo, "Please Provide ISIN Code and it should be of 12 character");
                    break;
                // Same pattern with exactly 8 characters: 'ABCD1234' passes and 'ABC123' fails.
                case "COTHERCMBPID":
                    if (!(!string.IsNullOrWhiteSpace(COTHERCMBPID) && COTHERCMBPID.Length == 8))
                        SetErrorInfo(vErrorInfo, "Please Provide BP ID and It should be of 8 character");
                    break;
                // Accepts any non-blank code of 2 or more characters, so 'AB' and 'ABCD' pass,
                // while 'A' or an empty string fail.
                case "CMARKETCODE":
                    if (!(!string.IsNullOrWhiteSpace(CMARKETCODE) && CMARKETCODE.Length >= 2))
                        SetErrorInfo(vErrorInfo, "Please From Market Code and It should be of 2 character");
                    break;
                // Applies the same length rule as the from market code to the destination side.
                case "COTHERMARKETCODE":
                    if (!(!string.IsNullOrWhiteSpace(COTHERMARKETCODE) && COTHERMARKETCODE.Length >= 2))
                        SetErrorInfo(vErrorInfo, "Please To Market Code and It should be of 2 character");
                    break;
                // Zero and negative values fail: 0 or -10 raise the message, while 0.01 passes.
                // There is no upper bound.
                case "NQUANTITY":
                    if (NQUANTITY <= 0)
                        SetErrorInfo(vErrorInfo, "Please Provide Quanity.");
                    break;
                // Properties without a rule here return after the base check, leaving vErrorInfo
                // as the base left it.
                default: return;

            }
        }
    }
}
