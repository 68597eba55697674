/*
 * Holds one line of an obligation bill: client and address details, the ISIN and transaction it
 * came from, charge and tax amounts, and billing-period, balance and payment figures. It derives
 * from modBase<modObligationBill>, passing its own type as the generic argument, and every setter
 * hands its backing field by reference to the inherited SetValue with a nameof-derived name. No
 * property is computed from another, so totals, rounded amounts, differences and the GST parts
 * hold only what was set. Whoever fills the object must keep them consistent.
 */
using System;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    public class modObligationBill : modBase<modObligationBill>
    {
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CLDCLIENTCODE;
        /// <summary>
        /// NOBLIGATEDBILL and NROUNDEDBILLAMT are non-nullable doubles, so an unset value reads as
        /// 0, while NDIFF beside them is nullable and reads as null until it is set.
        /// </summary>
        private double _NOBLIGATEDBILL;
        private double _NROUNDEDBILLAMT;
        /// <summary>
        /// Not derived from the two amounts above: with NOBLIGATEDBILL at 100.4 and NROUNDEDBILLAMT
        /// at 100, NDIFF stays null unless a caller assigns it.
        /// </summary>
        private double? _NDIFF;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue; modManualBillamendments holds
        /// the same-named value as DateTime? instead.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        private string _CMARKETCODE;
        private string _CSETTLEMENTNO;
        /// <summary>
        /// The quantity and the charge and tax amounts that follow are nullable, so a missing
        /// figure stays null rather than 0. Code that sums them must handle null, since under C#
        /// lifted operators 5.0 + null yields null, not 5.0.
        /// </summary>
        private double? _NQUANTITY;
        private double? _NNSDLCHARGES;
        private double? _NCOURIERCHG;
        private double? _NSERVICETAX;
        private double? _NSWACHABHARATCESS;
        private double? _NKRISHIKALYANCESS;
        private double? _NADDITIONALCHARGES;
        /// <summary>
        /// Stored as a string here, while modManualBillamendments types the same name as long, so
        /// values move between the two only through conversion.
        /// </summary>
        private string _NNSDLDPMTRANSACTIONNO;
        private double? _NRATE;
        private double? _NMARKETCHARGES;
        /// <summary>
        /// The four address lines, pin code and phone are plain strings, with no length or format
        /// rule applied in this class.
        /// </summary>
        private string _CADDRESS1;
        private string _CADDRESS2;
        private string _CADDRESS3;
        private string _CADDRESS4;
        private string _CPINCODE;
        private string _CSHEME;
        private string _CPHONE;
        private string _CJOINTS;
        /// <summary>
        /// The bill number is a string here, but modReBillGeneration.NBILLNO and
        /// modManualBillamendments.NBILLNUMBER are long, so matching a bill across these types
        /// needs a parse.
        /// </summary>
        private string _CBILLNO;
        /// <summary>
        /// The billing-period bounds are nullable, and nothing here checks that DBILLFROM is not
        /// after DBILLTO.
        /// </summary>
        private DateTime? _DBILLFROM;
        private DateTime? _DBILLTO;
        private string _CBRANCHCODE;
        /// <summary>
        /// Unlike DBILLFROM and DBILLTO, the due date is kept as a string, so it is neither parsed
        /// nor validated here.
        /// </summary>
        private string _CDUEDATE;
        private string _CGROUPCODE;
        private string _CFAMILYCODE;
        private string _CCHARGESNAME;
        /// <summary>
        /// Previous balance, other adjustment and payment received are nullable amounts, while
        /// CBALANCE is a string, so the class never works out a balance from these figures.
        /// </summary>
        private double? _NPREVIOUSBAL;
        private double? _NOTHERADJUSTMENT;
        private string _CBALANCE;
        private double? _NPAYMENTRECEIVED;
        /// <summary>
        /// The GST parts and NGSTAMT are stored independently. For example, CGST 9 and SGST 9 leave
        /// NGSTAMT at null unless the caller also sets it to 18.
        /// </summary>
        private double? _NCGSTAMT;
        private double? _NSGSTAMT;
        private double? _NUGSTAMT;
        private double? _NIGSTAMT;
        private double? _NGSTAMT;
        private string _CNEWFEESDESCRIPTION;

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, nameof(CCLIENTBOID)); }
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, nameof(CCLIENTNAME)); }
        }

        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, nameof(CLDCLIENTCODE)); }
        }

        public double NOBLIGATEDBILL
        {
            get { return _NOBLIGATEDBILL; }
            set { SetValue(ref _NOBLIGATEDBILL, value, nameof(NOBLIGATEDBILL)); }
        }

        public double NROUNDEDBILLAMT
        {
            get { return _NROUNDEDBILLAMT; }
            set { SetValue(ref _NROUNDEDBILLAMT, value, nameof(NROUNDEDBILLAMT)); }
        }

        public double? NDIFF
        {
            get { return _NDIFF; }
            set { SetValue(ref _NDIFF, value, nameof(NDIFF)); }
        }

        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, nameof(CISINCODE)); }
        }

        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, nameof(CCOMPANYNAME)); }
        }

        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, nameof(DTRANSACTIONDATE)); }
        }

        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, nameof(CMARKETCODE)); }
        }

        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, nameof(CSETTLEMENTNO)); }
        }

        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, nameof(NQUANTITY)); }
        }

        public double? NNSDLCHARGES
        {
            get { return _NNSDLCHARGES; }
            set { SetValue(ref _NNSDLCHARGES, value, nameof(NNSDLCHARGES)); }
        }

        public double? NCOURIERCHG
        {
            get { return _NCOURIERCHG; }
            set { SetValue(ref _NCOURIERCHG, value, nameof(NCOURIERCHG)); }
        }

        public double? NSERVICETAX
        {
            get { return _NSERVICETAX; }
            set { SetValue(ref _NSERVICETAX, value, nameof(NSERVICETAX)); }
        }

        public double? NSWACHABHARATCESS
        {
            get { return _NSWACHABHARATCESS; }
            set { SetValue(ref _NSWACHABHARATCESS, value, nameof(NSWACHABHARATCESS)); }
        }

        public double? NKRISHIKALYANCESS
        {
            get { return _NKRISHIKALYANCESS; }
            set { SetValue(ref _NKRISHIKALYANCESS, value, nameof(NKRISHIKALYANCESS)); }
        }

        public double? NADDITIONALCHARGES
        {
            get { return _NADDITIONALCHARGES; }
            set { SetValue(ref _NADDITIONALCHARGES, value, nameof(NADDITIONALCHARGES)); }
        }

        public string NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, nameof(NNSDLDPMTRANSACTIONNO)); }
        }

        public double? NRATE
        {
            get { return _NRATE; }
            set { SetValue(ref _NRATE, value, nameof(NRATE)); }
        }

        public double? NMARKETCHARGES
        {
            get { return _NMARKETCHARGES; }
            set { SetValue(ref _NMARKETCHARGES, value, nameof(NMARKETCHARGES)); }
        }

        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, nameof(CADDRESS1)); }
        }

        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, nameof(CADDRESS2)); }
        }

        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, nameof(CADDRESS3)); }
        }

        public string CADDRESS4
        {
            get { return _CADDRESS4; }
            set { SetValue(ref _CADDRESS4, value, nameof(CADDRESS4)); }
        }

        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, nameof(CPINCODE)); }
        }

        public string CSHEME
        {
            get { return _CSHEME; }
            set { SetValue(ref _CSHEME, value, nameof(CSHEME)); }
        }

        public string CPHONE
        {
            get { return _CPHONE; }
            set { SetValue(ref _CPHONE, value, nameof(CPHONE)); }
        }

        public string CJOINTS
        {
            get { return _CJOINTS; }
            set { SetValue(ref _CJOINTS, value, nameof(CJOINTS)); }
        }

        public string CBILLNO
        {
            get { return _CBILLNO; }
            set { SetValue(ref _CBILLNO, value, nameof(CBILLNO)); }
        }

        public DateTime? DBILLFROM
        {
            get { return _DBILLFROM; }
            set { SetValue(ref _DBILLFROM, value, nameof(DBILLFROM)); }
        }

        public DateTime? DBILLTO
        {
            get { return _DBILLTO; }
            set { SetValue(ref _DBILLTO, value, nameof(DBILLTO)); }
        }

        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, nameof(CBRANCHCODE)); }
        }

        public string CDUEDATE
        {
            get { return _CDUEDATE; }
            set { SetValue(ref _CDUEDATE, value, nameof(CDUEDATE)); }
        }

        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, nameof(CGROUPCODE)); }
        }

        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, nameof(CFAMILYCODE)); }
        }

        public string CCHARGESNAME
        {
            get { return _CCHARGESNAME; }
            set { SetValue(ref _CCHARGESNAME, value, nameof(CCHARGESNAME)); }
        }

        public double? NPREVIOUSBAL
        {
            get { return _NPREVIOUSBAL; }
            set { SetValue(ref _NPREVIOUSBAL, value, nameof(NPREVIOUSBAL)); }
        }

        public double? NOTHERADJUSTMENT
        {
            get { return _NOTHERADJUSTMENT; }
            set { SetValue(ref _NOTHERADJUSTMENT, value, nameof(NOTHERADJUSTMENT)); }
        }

        public string CBALANCE
        {
            get { return _CBALANCE; }
            set { SetValue(ref _CBALANCE, value, nameof(CBALANCE)); }
        }

        public double? NPAYMENTRECEIVED
        {
            get { return _NPAYMENTRECEIVED; }
            set { SetValue(ref _NPAYMENTRECEIVED, value, nameof(NPAYMENTRECEIVED)); }
        }

        public double? NCGSTAMT
        {
            get { return _NCGSTAMT; }
            set { SetValue(ref _NCGSTAMT, value, nameof(NCGSTAMT)); }
        }

        public double? NSGSTAMT
        {
            get { return _NSGSTAMT; }
            set { SetValue(ref _NSGSTAMT, value, nameof(NSGSTAMT)); }
        }

        public double? NUGSTAMT
        {
            get { return _NUGSTAMT; }
            set { SetValue(ref _NUGSTAMT, value, nameof(NUGSTAMT)); }
        }

        public double? NIGSTAMT
        {
            get { return _NIGSTAMT; }
            set { SetValue(ref _NIGSTAMT, value, nameof(NIGSTAMT)); }
        }

        public double? NGSTAMT
        {
            get { return _NGSTAMT; }
            set { SetValue(ref _NGSTAMT, value, nameof(NGSTAMT)); }
        }

        public string CNEWFEESDESCRIPTION
        {
            get { return _CNEWFEESDESCRIPTION; }
            set { SetValue(ref _CNEWFEESDESCRIPTION, value, nameof(CNEWFEESDESCRIPTION)); }
        }
    }
}
