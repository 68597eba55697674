/*
 * Holds one row of a pay-in instruction: market, settlement number, issue and execution dates,
 * ISIN, company, quantity, instruction reference, mode, file type, status and maker. Each property
 * stores into its backing field through SetValue and passes its own name as a string.
 * GetPropertyError always runs the base checks first, then adds rules for five properties:
 * settlement number, ISIN code, company name, market type and quantity. Any other property name
 * gets only the base checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// One row of a pay-in instruction. It also declares IDataErrorInfo so that binding can query
    /// the per-property errors produced below.
    /// </summary>
    public class modPayInInstDetail : modBase<modPayInInstDetail>, System.ComponentModel.IDataErrorInfo
    {
        #region Declarations

        /// <summary>
        /// No rule in GetPropertyError reads the serial number, so any Int64 value, including 0,
        /// passes the checks added in this class.
        /// </summary>
        private Int64 _NSERIALNO;
        
        private String _CMARKETCODE;

        private String _CMARKETTYPEDESC;

        private String _CSETTLEMENTNO;

        /// <summary>
        /// Both dates are non-nullable, so an unset row holds DateTime.MinValue. No case in
        /// GetPropertyError checks either date.
        /// </summary>
        private DateTime _DDATEOFISSUE;

        private DateTime _DEXECUTIONDATE;

        private String _CISINCODE;
        
        private String _CCOMPANYNAME;

        private Double _NQUANTITY;

        private String _CINSTRUCTIONREFERENCENO;

        private Int64 _NTRANSACTION;

        private Int32 _NINSTRUCTIONMODE;

        private String _CINSTMODEDESCRIPTION;

        private Int32 _NFILETYPE;

        private String _CSTATUSFLAG;

        private String _CMAKER;

        private DateTime _DINSTDATETIME;

        private String _CCCID;

        /// <summary>
        /// Backs CMARKETTYPE, which is the only market field GetPropertyError checks. CMARKETCODE
        /// and CMARKETTYPEDESC have no rule of their own here.
        /// </summary>
        private String _CMARKETTYPE;

        #endregion

        [Display(Name = "nserialno")]
        public Int64 NSERIALNO
        {
            get { return _NSERIALNO; }
            // The name is passed as a literal rather than derived from the property, so a rename
            // must change this string too.
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        
        [Display(Name = "cmarketcode")]
        public String CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }

        [Display(Name = "Market Typedesc")]
        public String CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        [Display(Name = "Dateofissue")]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        [Display(Name = "Executiondate")]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        [Display(Name = "ISINCODE")]
        public String CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        [Display(Name = "Companyname")]
        public String CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        [Display(Name = "Market Type")]
        public String CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        [Display(Name = "Settlementno")]
        public String CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }

        [Display(Name = "Quantity")]
        public Double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        [Display(Name = "Instructionreferenceno")]
        public String CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }

        [Display(Name = "Transaction")]
        public Int64 NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        [Display(Name = "Instructionmode")]
        public Int32 NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }

        [Display(Name = "Instmodedescription")]
        public String CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }

        [Display(Name = "Filetype")]
        public Int32 NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        [Display(Name = "cstatusflag")]
        public String CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        [Display(Name = "cmaker")]
        public String CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        [Display(Name = "Instdatetime")]
        public DateTime DINSTDATETIME
        {
            get { return _DINSTDATETIME; }
            set { SetValue(ref _DINSTDATETIME, value, "DINSTDATETIME"); }
        }

        [Display(Name = "CCID")]
        public String CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }
        
        /// <summary>
        /// Adds field rules on top of the base checks. Each case validates only the property being
        /// asked about.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base rules run for every property name before the extra cases below are reached.
            base.GetPropertyError(vPropertyName, vErrorInfo);

            // Cases match exact, case-sensitive property names. A property renamed without
            // renaming its case label loses its extra rule without any compiler error.
            switch (vPropertyName)
            {
                // Emptiness is checked by the helper. The length rule applies only to non-empty
                // values, so an empty value is not reported twice. For example, "2024001" has 7
                // characters and passes, while "202401" fails.
                case "CSETTLEMENTNO":
                    ValidateStringEmpty(CSETTLEMENTNO);
                    // The length test counts every character, spaces included. Seven spaces
                    // therefore pass the length rule and are left to the emptiness helper.
                    if (CSETTLEMENTNO != null && CSETTLEMENTNO.Length > 0 && CSETTLEMENTNO.Length != 7)
                        SetErrorInfo(vErrorInfo, "Please Provide Other Settlement No and it should be of 7 character");
                    break;
                // A single check covers both a missing value and a wrong length. Whitespace-only
                // text counts as missing, and any value that is not exactly 12 characters is
                // rejected.
                case "CISINCODE":
                    // The OR short-circuits, so Length is read only after null is ruled out.
                    // Leading or trailing spaces count toward the 12, so a 12-character code with
                    // a trailing space has 13 and is rejected.
                    if (String.IsNullOrWhiteSpace(CISINCODE) || (CISINCODE.Length != 12))
                        SetErrorInfo(vErrorInfo, "Please Provide ISIN Code and it should be of 12 character");
                    break;
                case "CCOMPANYNAME":
                    // Only presence is checked here, with no length or format rule, and the
                    // message is the literal below rather than one from a helper.
                    if (String.IsNullOrWhiteSpace(CCOMPANYNAME))
                        SetErrorInfo(vErrorInfo, "Please Provide Company Name");
                    break;
                case "CMARKETTYPE":
                    // Unlike CCOMPANYNAME, this case relies entirely on the helper for both the
                    // test and the message.
                    ValidateStringEmpty(CMARKETTYPE);
                    break;
                // The quantity is a non-nullable double, so an unset row holds 0 and is judged by
                // the helper's empty-number rule.
                case "NQUANTITY":
                    ValidateEmptyNumber(NQUANTITY);
                    break;
                // Serial number, dates, reference number, mode, file type, status, maker and CCID
                // all land here, so they are judged by the base checks alone.
                default:
                    break;
            }
        }
    }
}
