/*
 * Holds one row of an inter-settlement transfer: a pool account, a source and a destination market
 * with their settlement numbers, issue and execution dates, the security by ISIN and company name,
 * a quantity, and instruction, status and CCID details. Every property stores into its own private
 * field through the base SetValue, passing its name as a string literal. GetPropertyError receives
 * a property name and runs the base checks first. It then adds its own rule only for CISINCODE,
 * CCOMPANYNAME and NQUANTITY, so every other property gets only what the base applies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// The generic base type is closed over this class itself, so the inherited members work with
    /// modInterSettelmentDetail as their type argument.
    /// </summary>
    public class modInterSettelmentDetail : modBase<modInterSettelmentDetail>
    {
        /// <summary>
        /// Each property follows one pattern: the getter returns the private field directly, and
        /// the setter passes the field by reference, the new value and the property name to
        /// SetValue, so the field and the property always read the same. The name literal is the
        /// same string the switch in GetPropertyError matches, so renaming a property means
        /// changing its literal and its case label together.
        /// </summary>
        private Int64 _NSERIALNO;
        [Display(Name = "Serialno")]
        public Int64 NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        private string _CPOOLACCOUNTNO;
        [Display(Name = "Poolaccountno")]
        public string CPOOLACCOUNTNO
        {
            get { return _CPOOLACCOUNTNO; }
            set { SetValue(ref _CPOOLACCOUNTNO, value, "CPOOLACCOUNTNO"); }
        }
        /// <summary>
        /// This code and CFROMSETTLEMENTNO form the source side, and CTOMARKETCODE and
        /// CTOSETTLEMENTNO form the destination side; none of the four has a rule of its own in
        /// GetPropertyError.
        /// </summary>
        private string _CFROMMARKETCODE;
        [Display(Name = "FromMarket Code")]
        public string CFROMMARKETCODE
        {
            get { return _CFROMMARKETCODE; }
            set { SetValue(ref _CFROMMARKETCODE, value, "CFROMMARKETCODE"); }
        }
        private string _CFROMSETTLEMENTNO;
        [Display(Name = "From Settlementno")]
        public string CFROMSETTLEMENTNO
        {
            get { return _CFROMSETTLEMENTNO; }
            set { SetValue(ref _CFROMSETTLEMENTNO, value, "CFROMSETTLEMENTNO"); }
        }
        private string _CTOMARKETCODE;
        [Display(Name = "Tomarket Code")]
        public string CTOMARKETCODE
        {
            get { return _CTOMARKETCODE; }
            set { SetValue(ref _CTOMARKETCODE, value, "CTOMARKETCODE"); }
        }
        private string _CTOSETTLEMENTNO;
        [Display(Name = "ToSettlementno")]
        public string CTOSETTLEMENTNO
        {
            get { return _CTOSETTLEMENTNO; }
            set { SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO"); }
        }
        /// <summary>
        /// Both dates are non-nullable, so a row whose dates were never set reads DateTime.MinValue
        /// rather than null.
        /// </summary>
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
        private string _CFROMMARKET;
        [Display(Name = "From Market")]
        public string CFROMMARKET
        {
            get { return _CFROMMARKET; }
            set { SetValue(ref _CFROMMARKET, value, "CFROMMARKET"); }
        }
        private string _CTOMARKET;
        [Display(Name = "To Market")]
        public string CTOMARKET
        {
            get { return _CTOMARKET; }
            set { SetValue(ref _CTOMARKET, value, "CTOMARKET"); }
        }
        private Int64 _NTRANSACTION;
        [Display(Name = "Transaction")]
        public Int64 NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        /// <summary>
        /// Holds the instruction mode as a number, with its text kept separately in
        /// CINSTMODEDESCRIPTION; nothing in this class keeps the two consistent.
        /// </summary>
        private Int32 _NINSTRUCTIONMODE;
        [Display(Name = "Instruction Mode")]
        public Int32 NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }
        private string _CINSTMODEDESCRIPTION;
        [Display(Name = "cinstmodedescription")]
        public string CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }
        private string _CSTATUSFLAG;
        [Display(Name = "cstatusflag")]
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
        private string _COTHERCCID;
        [Display(Name = "Other CCID")]
        public string COTHERCCID
        {
            get { return _COTHERCCID; }
            set { SetValue(ref _COTHERCCID, value, "COTHERCCID"); }
        }
        private string _CFROMMARKETTYPE;
        [Display(Name = "CFROMMARKETTYPE")]
        public string CFROMMARKETTYPE
        {
            get { return _CFROMMARKETTYPE; }
            set { SetValue(ref _CFROMMARKETTYPE, value, "CFROMMARKETTYPE"); }
        }
        private string _CTOMARKETTYPE;
        [Display(Name = "CFROMMARKETTYPE")]
        public string CTOMARKETTYPE
        {
            get { return _CTOMARKETTYPE; }
            set { SetValue(ref _CTOMARKETTYPE, value, "CTOMARKETTYPE"); }
        }
        /// <summary>
        /// Called with the name of one property; the base checks run first, then at most one case
        /// below either adds a message through SetErrorInfo or hands the value to a base helper.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                case "CISINCODE":
                    // IsNullOrWhiteSpace is tested first so the length check never touches a null.
                    // A 12-character value passes, while null, an 11- or 13-character value, or a
                    // blank string of any length gets the message.
                    if (string.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12)
                        SetErrorInfo(vErrorInfo, "Please Provide ISIN Code and it should be of 12 character");
                    break;
                case "CCOMPANYNAME":
                    // Only emptiness is checked here; a company name of any length passes if it
                    // has at least one non-space character.
                    if (string.IsNullOrWhiteSpace(CCOMPANYNAME))
                        SetErrorInfo(vErrorInfo, "Please Provide Company Name");
                    break;
                case "NQUANTITY":
                    // Only the quantity value is passed to ValidateEmptyNumber, not vErrorInfo, so
                    // what counts as empty and how it is reported are decided by that base helper.
                    ValidateEmptyNumber(NQUANTITY);
                    break;
            }
        }
    }
}
