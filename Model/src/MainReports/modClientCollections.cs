/*
 * Defines row models for client reports: holdings, depository transactions, financial ledger
 * entries, and one transaction type that declares no members of its own. Each property keeps a
 * private field, returns it unchanged and writes to it through the inherited SetValue with the
 * property name as a string literal, so none of these classes computes or checks a value. Amounts
 * and quantities are nullable doubles, so a missing value stays null instead of becoming zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MainReports
{
    /// <summary>
    /// One holding line for a client. VALUE is not computed from QTY and RATE here; all three are
    /// stored exactly as given, and any of them may be null.
    /// </summary>
    public class modClientHolding : modBase<modClientHolding>
    {
        private Int32 _NBENACCOUNTTYPE;
        [Display(Name = "NBENACCOUNTTYPE")]
        public Int32 NBENACCOUNTTYPE
        {
            get { return _NBENACCOUNTTYPE; }
            set { SetValue(ref _NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); }
        }
        /// <summary>
        /// CISINCODE and ISIN are two separate stored strings, and neither is filled from the
        /// other.
        /// </summary>
        private String _CISINCODE;
        [Display(Name = "CISINCODE")]
        public String CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private String _ISIN;
        [Display(Name = "ISIN")]
        public String ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }
        private String _HOLDINGDES;
        [Display(Name = "HOLDINGDES")]
        public String HOLDINGDES
        {
            get { return _HOLDINGDES; }
            set { SetValue(ref _HOLDINGDES, value, "HOLDINGDES"); }
        }
        private Nullable<Double> _QTY;
        [Display(Name = "QTY")]
        public Nullable<Double> QTY
        {
            get { return _QTY; }
            set { SetValue(ref _QTY, value, "QTY"); }
        }
        private Nullable<Double> _RATE;
        [Display(Name = "RATE")]
        public Nullable<Double> RATE
        {
            get { return _RATE; }
            set { SetValue(ref _RATE, value, "RATE"); }
        }
        private Nullable<Double> _VALUE;
        [Display(Name = "VALUE")]
        public Nullable<Double> VALUE
        {
            get { return _VALUE; }
            set { SetValue(ref _VALUE, value, "VALUE"); }
        }
        private String _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
    }
    /// <summary>
    /// One depository transaction row. CRNQUANTITY, DRNQUANTITY and NQUANTITY are stored
    /// independently, so NQUANTITY is not worked out from the other two in this class.
    /// </summary>
    public class modClientTransaction : modBase<modClientTransaction>
    {
        /// <summary>
        /// NTRANSACTIONTYPE and CTRANTYPEDESCRIPTION are set separately, and this class does not
        /// keep them consistent with each other.
        /// </summary>
        private Int32 _NTRANSACTIONTYPE;
        [Display(Name = "NTRANSACTIONTYPE")]
        public Int32 NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); }
        }
        private String _CISINCODE;
        [Display(Name = "CISINCODE")]
        public String CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private String _CCOMPANYNAME;
        [Display(Name = "CCOMPANYNAME")]
        public String CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        private Nullable<DateTime> _DTRANSACTIONDATE;
        [Display(Name = "DTRANSACTIONDATE")]
        public Nullable<DateTime> DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
        /// <summary>
        /// This number is held as a nullable double, which stores whole numbers exactly up to 2^53
        /// (9007199254740992); beyond that, neighbouring values can map to the same double.
        /// </summary>
        private Nullable<Double> _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public Nullable<Double> NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }
        private String _CNSDLDESCRIPTION;
        [Display(Name = "CNSDLDESCRIPTION")]
        public String CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }
        private Nullable<Double> _CRNQUANTITY;
        [Display(Name = "CRNQUANTITY")]
        public Nullable<Double> CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY"); }
        }
        private Nullable<Double> _DRNQUANTITY;
        [Display(Name = "DRNQUANTITY")]
        public Nullable<Double> DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY"); }
        }
        private Nullable<Double> _NQUANTITY;
        [Display(Name = "NQUANTITY")]
        public Nullable<Double> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private String _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private String _CTRANTYPEDESCRIPTION;
        [Display(Name = "CTRANTYPEDESCRIPTION")]
        public String CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }
        private Int32 _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        /// <summary>
        /// ORD is stored as given; this class does not assign it or sort by it.
        /// </summary>
        private Int32 _ORD;
        [Display(Name = "ORD")]
        public Int32 ORD
        {
            get { return _ORD; }
            set { SetValue(ref _ORD, value, "ORD"); }
        }
    }

    /// <summary>
    /// One financial ledger row for a client. Unlike modFinancialLadger, DEBIT and CREDIT return a
    /// stored 0 as 0 rather than null, and NBALANCE is a string, so code that moves data between
    /// the two classes must convert the balance and cannot rely on zero becoming null.
    /// </summary>
    public class modClientFinancial : modBase<modClientFinancial>
    {
        private Int32 _NENTRYCODE;
        [Display(Name = "NENTRYCODE")]
        public Int32 NENTRYCODE
        {
            get { return _NENTRYCODE; }
            set { SetValue(ref _NENTRYCODE, value, "NENTRYCODE"); }
        }
        /// <summary>
        /// _NBALANCE is declared here, but its property comes after CREDIT. Because it is a string,
        /// this class does no numeric formatting or sign handling on the balance.
        /// </summary>
        private String _NBALANCE;
        private Int32 _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        private String _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private String _CACCOUNTNAME;
        [Display(Name = "CACCOUNTNAME")]
        public String CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
        private Nullable<DateTime> _LDATE;
        [Display(Name = "LDATE")]
        public Nullable<DateTime> LDATE
        {
            get { return _LDATE; }
            set { SetValue(ref _LDATE, value, "LDATE"); }
        }
        private String _CBANKCHEQUENO;
        [Display(Name = "CBANKCHEQUENO")]
        public String CBANKCHEQUENO
        {
            get { return _CBANKCHEQUENO; }
            set { SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO"); }
        }
        private String _LVOUCHERNUMBER;
        [Display(Name = "LVOUCHERNUMBER")]
        public String LVOUCHERNUMBER
        {
            get { return _LVOUCHERNUMBER; }
            set { SetValue(ref _LVOUCHERNUMBER, value, "LVOUCHERNUMBER"); }
        }
        private String _LNARRATION;
        [Display(Name = "LNARRATION")]
        public String LNARRATION
        {
            get { return _LNARRATION; }
            set { SetValue(ref _LNARRATION, value, "LNARRATION"); }
        }
        private Nullable<Double> _DEBIT;
        [Display(Name = "DEBIT")]
        public Nullable<Double> DEBIT
        {
            // Returns the stored debit unchanged: 0 stays 0 and null stays null.
            get { return _DEBIT; }
            set { SetValue(ref _DEBIT, value, "DEBIT"); }
        }
        private Nullable<Double> _CREDIT;
        [Display(Name = "CREDIT")]
        public Nullable<Double> CREDIT
        {
            get { return _CREDIT; }
            set { SetValue(ref _CREDIT, value, "CREDIT"); }
        }
        /// <summary>
        /// NBALANCE has no Display attribute, unlike the other properties of this class.
        /// </summary>
        public string NBALANCE
        {
            get { return _NBALANCE; }
            set
            {
                SetValue(ref _NBALANCE, value, "NBALANCE");
            }
        }private String _CBCODE;
        /// <summary>
        /// The backing field _CBCODE is declared on the same line as the closing brace of the
        /// NBALANCE property just above.
        /// </summary>
        [Display(Name = "CBCODE")]
        public String CBCODE
        {
            get { return _CBCODE; }
            set { SetValue(ref _CBCODE, value, "CBCODE"); }
        }
    }
    public class modClientSELVOTECTransaction : modBase<modClientSELVOTECTransaction>
    {

    }
}
