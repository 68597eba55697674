/*
 * Holds one row of confirmation data as a flat set of properties. Each property is backed by a
 * private field and is written through modBase's SetValue, which receives the property's own name
 * as a string. Nothing is computed, converted or validated here, so a read returns exactly what
 * was last assigned. All properties except CFILENAME and ClientID carry a Display name, which
 * gives each value its label text.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    /// <summary>
    /// Passes its own type as modBase's type argument, the same pattern the other models in this
    /// namespace follow.
    /// </summary>
    public class modInvocationConfirmation : modBase<modInvocationConfirmation>
    {
        /// <summary>
        /// The reference-type fields start as null and the int fields start at 0, so a fresh
        /// instance reports 0 for quantity, codes and numbers rather than "no value".
        /// </summary>
        private string _CPLEDGORBOID;
        private string _CLIENTNAME;
        private string _CAGREEMENTNO;
        /// <summary>
        /// Nullable dates start as null, so an unset date can be told apart from a real one, which
        /// the int fields cannot do.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        private DateTime? _DDATEOFPLEDGE;
        private DateTime? _DPLEDGERELEASEDATE;
        private string _CISINCODE;
        private string _ISINNAME;
        private int _NQUANTITY;
        private int _NLOCKINCODE;
        private DateTime? _DLOCKINDATE;
        private string _CMAKER;
        private string _CCHECKER;
        /// <summary>
        /// Transaction, sub-transaction and serial number are three independent ints, and nothing
        /// here ties one to another.
        /// </summary>
        private int _NTRANSACTION;
        private int _NSUBTRANSACTION;
        private int _NSERIALNO;
        private string _CINSTRUCTIONTYPE;
        private string _CPLEDGEEDPID;
        private string _CSTATUSFLAG;
        private int _NBATCHNO;
        private string _CINSTRUCTIONREFERENCENO;
        private int _NFILETYPE;
        private int _NORDERREFNO;
        /// <summary>
        /// There are four separate rejection-code slots, and nothing here requires them to be
        /// filled in order.
        /// </summary>
        private string _CREJECTIONCODE1;
        private string _CREJECTIONCODE2;
        private string _CREJECTIONCODE3;
        private string _CREJECTIONCODE4;
        private string _ClientID;
        private string _CFILENAME;

        /// <summary>
        /// CFILENAME and ClientID sit outside the Properties region and have no Display attribute,
        /// unlike every property inside it.
        /// </summary>
        public string CFILENAME
        {
            get { return _CFILENAME; }
            // The third argument must match the property name exactly, because the compiler does
            // not check a string, so renaming a property means editing this literal too.
            set { SetValue<string>(ref _CFILENAME, value,"CFILENAME"); }
        }
        public string ClientID
        {
            get { return _ClientID; }
            set { SetValue<string>(ref _ClientID, value,"ClientID"); }
        }

        #region Properties

        /// <summary>
        /// Display(Name) sets only the label text and adds no validation, so any string, including
        /// null or empty, is accepted.
        /// </summary>
        [Display(Name = "Pledgor BOID")]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue<string>(ref _CPLEDGORBOID, value,"CPLEDGORBOID"); }
        }
        [Display(Name = "Client Name")]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue<string>(ref _CLIENTNAME, value,"CLIENTNAME"); }
        }
        [Display(Name = "Agreement No")]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue<string>(ref _CAGREEMENTNO, value,"CAGREEMENTNO"); }
        }
        [Display(Name = "Transaction Date")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue<DateTime?>(ref _DTRANSACTIONDATE, value,"DTRANSACTIONDATE"); }
        }
        [Display(Name = "Date of Pledge")]
        public DateTime? DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue<DateTime?>(ref _DDATEOFPLEDGE, value,"DDATEOFPLEDGE"); }
        }
        [Display(Name = "Pledge Release Date")]
        public DateTime? DPLEDGERELEASEDATE
        {
            get { return _DPLEDGERELEASEDATE; }
            set { SetValue<DateTime?>(ref _DPLEDGERELEASEDATE, value,"DPLEDGERELEASEDATE"); }
        }
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue<string>(ref _CISINCODE, value,"CISINCODE"); }
        }
        [Display(Name = "ISIN Name")]
        public string ISINNAME
        {
            get { return _ISINNAME; }
            set { SetValue<string>(ref _ISINNAME, value,"ISINNAME"); }
        }
        /// <summary>
        /// NQUANTITY is a plain int with no range check, so zero or negative quantities are stored
        /// as given.
        /// </summary>
        [Display(Name = "Quantity")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue<int>(ref _NQUANTITY, value,"NQUANTITY"); }
        }
        /// <summary>
        /// The lock-in code is numeric, so a caller holding it as text must convert it to int
        /// before assigning.
        /// </summary>
        [Display(Name = "Lockin Code")]
        public int NLOCKINCODE
        {
            get { return _NLOCKINCODE; }
            set { SetValue<int>(ref _NLOCKINCODE, value,"NLOCKINCODE"); }
        }
        [Display(Name = "Lockin Date")]
        public DateTime? DLOCKINDATE
        {
            get { return _DLOCKINDATE; }
            set { SetValue<DateTime?>(ref _DLOCKINDATE, value,"DLOCKINDATE"); }
        }
        /// <summary>
        /// CMAKER and CCHECKER are independent strings, and nothing here stops both from holding
        /// the same value.
        /// </summary>
        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value,"CMAKER"); }
        }
        [Display(Name = "Checker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue<string>(ref _CCHECKER, value,"CCHECKER"); }
        }
        [Display(Name = "Transaction")]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue<int>(ref _NTRANSACTION, value,"NTRANSACTION"); }
        }
        [Display(Name = "Sub Transaction")]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue<int>(ref _NSUBTRANSACTION, value,"NSUBTRANSACTION"); }
        }
        [Display(Name = "Serial No")]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue<int>(ref _NSERIALNO, value,"NSERIALNO"); }
        }
        [Display(Name = "Instruction Type")]
        public string CINSTRUCTIONTYPE
        {
            get { return _CINSTRUCTIONTYPE; }
            set { SetValue<string>(ref _CINSTRUCTIONTYPE, value,"CINSTRUCTIONTYPE"); }
        }
        [Display(Name = "Pledgee DPID")]
        public string CPLEDGEEDPID
        {
            get { return _CPLEDGEEDPID; }
            set { SetValue<string>(ref _CPLEDGEEDPID, value,"CPLEDGEEDPID"); }
        }
        [Display(Name = "Status Flag")]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue<string>(ref _CSTATUSFLAG, value,"CSTATUSFLAG"); }
        }
        [Display(Name = "Batch No")]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue<int>(ref _NBATCHNO, value,"NBATCHNO"); }
        }
        [Display(Name = "Instruction Reference No")]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue<string>(ref _CINSTRUCTIONREFERENCENO, value,"CINSTRUCTIONREFERENCENO"); }
        }
        /// <summary>
        /// NFILETYPE is an int, so it holds a number rather than a file name or extension, which go
        /// in CFILENAME.
        /// </summary>
        [Display(Name = "File Type")]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue<int>(ref _NFILETYPE, value,"NFILETYPE"); }
        }
        /// <summary>
        /// NORDERREFNO is an int while CINSTRUCTIONREFERENCENO is a string, so only the instruction
        /// reference can keep leading zeros or letters.
        /// </summary>
        [Display(Name = "Order Ref No")]
        public int NORDERREFNO
        {
            get { return _NORDERREFNO; }
            set { SetValue<int>(ref _NORDERREFNO, value,"NORDERREFNO"); }
        }
        [Display(Name = "Rejection Code1")]
        public string CREJECTIONCODE1
        {
            get { return _CREJECTIONCODE1; }
            set { SetValue<string>(ref _CREJECTIONCODE1, value,"CREJECTIONCODE1"); }
        }
        [Display(Name = "Rejection Code2")]
        public string CREJECTIONCODE2
        {
            get { return _CREJECTIONCODE2; }
            set { SetValue<string>(ref _CREJECTIONCODE2, value,"CREJECTIONCODE2"); }
        }
        [Display(Name = "Rejection Code3")]
        public string CREJECTIONCODE3
        {
            get { return _CREJECTIONCODE3; }
            set { SetValue<string>(ref _CREJECTIONCODE3, value,"CREJECTIONCODE3"); }
        }
        [Display(Name = "Rejection Code4")]
        public string CREJECTIONCODE4
        {
            get { return _CREJECTIONCODE4; }
            set { SetValue<string>(ref _CREJECTIONCODE4, value,"CREJECTIONCODE4"); }
        }
        #endregion
    }
}
