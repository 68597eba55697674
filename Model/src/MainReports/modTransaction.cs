/*
 * Defines two shapes for transaction report data. modTransaction is a bindable row that pairs
 * client master data with one transaction's date, type, ISIN, company name and quantities. Every
 * setter goes through SetValue from modBase with the property name as a string. Three getters
 * build text on each read: GROUPHEADER from company name and ISIN, and the branch and family
 * code-name pairs from their code and name properties. modTransactionScreen is a plain holder
 * whose setters assign fields directly, and it keeps every value, including amounts and the date,
 * as a string.
 */
using System;
using System.Collections.Generic;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    /// <summary>
    /// Only the transaction columns and the nominee and guardian block lack AutoGenerateField =
    /// false. Every client master column from INDEX through MODTRANSXDETAIL is excluded from
    /// Display-driven automatic generation.
    /// </summary>
    public class modTransaction : modBase<modTransaction>
    {
        /// <summary>
        /// The GROUPHEADER setter stores into this field, but the GROUPHEADER getter does not read
        /// it and composes its text afresh instead.
        /// </summary>
        private string _GROUPHEADER;
        private int _INDEX;
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTNAME;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        private string _CBRANCHCODE;
        private string _CFAMILYCODE;
        private string _CCUSTOMERSTATUS;
        private string _CUSTOMERSUBSTATUS;
        private string _CDPSTATUSDESCRIPTION;
        private string _CSECONDHOLDERNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CCUSTOMERCATEGORY;
        private string _CEMAILADDRESS;
        private string _CLDCLIENTCODE;
        /// <summary>
        /// Both DateTime fields are value types and default to DateTime.MinValue when no setter has
        /// run, never to null. Code testing for a missing date must compare against that value.
        /// </summary>
        private DateTime _DDATEOFBIRTH;
        private string _CITPANNUMBER;
        private string _CCLIENTMOBILENO;
        private double _NBAL;
        private int _NTRANSACTIONTYPE;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        private DateTime _DTRANSACTIONDATE;
        /// <summary>
        /// The transaction number and all three quantity fields are strings. Sorting or comparing
        /// them orders by text, so "10" comes before "9", and arithmetic needs parsing by the
        /// caller.
        /// </summary>
        private string _NNSDLDPMTRANSACTIONNO;
        private string _CNSDLDESCRIPTION;
        private string _CRNQUANTITY;
        private string _DRNQUANTITY;
        private string _NQUANTITY;
        private string _CTRANTYPEDESCRIPTION;
        private int _ORD;
        /// <summary>
        /// The detail list is null until MODTRANSXDETAIL is assigned. Code iterating it must check
        /// for null first.
        /// </summary>
        private List<modTransXDetail> _MODTRANSXDETAIL;
        private int _ID;
        private string _CNOMINEENAME;
        private string _CGUARDIANNAME;
        private string _C2ndminornomineeguardianname;
        private string _C3rdminornomineeguardianname;
        private string _C2NDNOMINEENAME;
        private string _C3RDNOMINEENAME;

        [Display(Name = "dtransactiondate")]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// The transaction type is an int code; its matching text is carried separately in
        /// CTRANTYPEDESCRIPTION.
        /// </summary>
        [Display(Name = "ntransactiontype")]
        public int NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); }
        }

        [Display(Name = "nnsdldpmtransactionno")]
        public string NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }

        [Display(Name = "cnsdldescription")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }

        /// <summary>
        /// The credit and debit quantities are text, so an empty string and null are both possible
        /// values meaning no amount, and views must handle either.
        /// </summary>
        [Display(Name = "crnquantity")]
        public string CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY"); }
        }

        [Display(Name = "drnquantity")]
        public string DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY"); }
        }

        [Display(Name = "nquantity")]
        public string NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        [Display(Name = "ctrantypedescription")]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// ORD is an int that defaults to 0 when unset.
        /// </summary>
        [Display(Name = "ord")]
        public int ORD
        {
            get { return _ORD; }
            set { SetValue(ref _ORD, value, "ORD"); }
        }

        /// <summary>
        /// The ISIN code is also the second value substituted into GROUPHEADER.
        /// </summary>
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// The company name is the first value substituted into GROUPHEADER. Changing either this
        /// or CISINCODE changes the header text on its next read.
        /// </summary>
        [Display(Name = "Company Name")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        /// <summary>
        /// The getter ignores the stored field and formats the company name, three spaces, then the
        /// ISIN. For example, "ABC Ltd" and "INE1" give "ABC Ltd   ISIN: INE1". string.Format
        /// writes a null argument as empty, so an unset company and ISIN give "   ISIN: ". The
        /// label has a trailing space that CCOMPANYNAME's label lacks.
        /// </summary>
        [Display(Name = "Company Name ", AutoGenerateField = false)]
        public string GROUPHEADER
        {
            get { return string.Format("{0}   ISIN: {1}", CCOMPANYNAME, CISINCODE); }
            set { SetValue(ref _GROUPHEADER, value, "GROUPHEADER"); }
        }

        /// <summary>
        /// INDEX and ID are hidden ints that default to 0. Nothing in this class assigns or reads
        /// them beyond their own property.
        /// </summary>
        [Display(Name = "INDEX", AutoGenerateField = false)]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        [Display(Name = "ID", AutoGenerateField = false)]
        public int ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        [Display(Name = "NFIRMNUMBER", AutoGenerateField = false)]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// From here to MODTRANSXDETAIL, the client master properties mirror modReportClients by
        /// name. Every one of them is excluded from automatic generation.
        /// </summary>
        [Display(Name = "CCLIENTBOID", AutoGenerateField = false)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "CCLIENTADDRESS1", AutoGenerateField = false)]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "CCLIENTADDRESS2", AutoGenerateField = false)]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "CCLIENTADDRESS3", AutoGenerateField = false)]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "CCLIENTADDRESS4", AutoGenerateField = false)]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "CCLIENTPINCODE", AutoGenerateField = false)]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "CCLIENTTELEPHONENO", AutoGenerateField = false)]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        [Display(Name = "CCLIENTNAME", AutoGenerateField = false)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "CBRANCHNAME", AutoGenerateField = false)]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "CFAMILYNAME", AutoGenerateField = false)]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// This read-only value has no setter or backing field and is rebuilt on each read. It
        /// trims the code and the name and joins them with a hyphen, so " 01 " and "Main " give
        /// "01-Main". Calling Trim on a null code or name throws NullReferenceException, so both
        /// must be set before this is read.
        /// </summary>
        [Display(Name = "CBRANCHNAMECODE", AutoGenerateField = false)]
        public string CBRANCHNAMECODE
        {
            get { return CBRANCHCODE.Trim() + "-" + CBRANCHNAME.Trim(); }
        }

        /// <summary>
        /// This works the same way as CBRANCHNAMECODE but for the family pair, so "F7" and "Smith"
        /// give "F7-Smith". It also throws if either CFAMILYCODE or CFAMILYNAME is null.
        /// </summary>
        [Display(Name = "CFAMILYNAMECODE", AutoGenerateField = false)]
        public string CFAMILYNAMECODE
        {
            get { return CFAMILYCODE.Trim() + "-" + CFAMILYNAME.Trim(); }
        }

        [Display(Name = "CBRANCHCODE", AutoGenerateField = false)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name = "CFAMILYCODE", AutoGenerateField = false)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        [Display(Name = "CCUSTOMERSTATUS", AutoGenerateField = false)]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        [Display(Name = "CUSTOMERSUBSTATUS", AutoGenerateField = false)]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        [Display(Name = "CDPSTATUSDESCRIPTION", AutoGenerateField = false)]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        [Display(Name = "CSECONDHOLDERNAME", AutoGenerateField = false)]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        [Display(Name = "CTHIRDHOLDERNAME", AutoGenerateField = false)]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        [Display(Name = "CCUSTOMERCATEGORY", AutoGenerateField = false)]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        [Display(Name = "CEMAILADDRESS", AutoGenerateField = false)]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        [Display(Name = "CLDCLIENTCODE", AutoGenerateField = false)]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        /// <summary>
        /// The date of birth is hidden and defaults to DateTime.MinValue when the source row lacks
        /// one.
        /// </summary>
        [Display(Name = "DDATEOFBIRTH", AutoGenerateField = false)]
        public DateTime DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        /// <summary>
        /// The PAN number here is named CITPANNUMBER, while the client report row names its
        /// equivalent CPANCARD. Mapping code between the two must translate the name.
        /// </summary>
        [Display(Name = "CITPANNUMBER", AutoGenerateField = false)]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        [Display(Name = "CCLIENTMOBILENO", AutoGenerateField = false)]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

        /// <summary>
        /// The balance is a double, as in modReportClients, but is excluded from generated fields
        /// here rather than hidden through SearchGrid.
        /// </summary>
        [Display(Name = "NBAL", AutoGenerateField = false)]
        public double NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        /// <summary>
        /// The detail rows are exposed as the list itself, so adding to or removing from the
        /// returned list does not pass through the setter or SetValue.
        /// </summary>
        [Display(Name = "MODTRANSXDETAIL", AutoGenerateField = false)]
        public List<modTransXDetail> MODTRANSXDETAIL
        {
            get { return _MODTRANSXDETAIL; }
            set { SetValue(ref _MODTRANSXDETAIL, value, "MODTRANSXDETAIL"); }
        }

        /// <summary>
        /// The nominee and guardian properties come after the hidden block but lack
        /// AutoGenerateField = false, so they are generated. The property-name strings passed to
        /// SetValue must match these exact mixed-case names, such as C2NDNOMINEENAME beside
        /// C2ndminornomineeguardianname.
        /// </summary>
        [Display(Name = "NomineeName")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        [Display(Name = "GuardianName")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }

        [Display(Name = "2ndNomineeName")]
        public string C2NDNOMINEENAME
        {
            get { return _C2NDNOMINEENAME; }
            set { SetValue(ref _C2NDNOMINEENAME, value, "C2NDNOMINEENAME"); }
        }

        /// <summary>
        /// The second minor nominee's guardian is labelled with its raw property name, unlike the
        /// friendlier "2ndNomineeName" label above it.
        /// </summary>
        [Display(Name = "C2ndminornomineeguardianname")]
        public string C2ndminornomineeguardianname
        {
            get { return _C2ndminornomineeguardianname; }
            set { SetValue(ref _C2ndminornomineeguardianname, value, "C2ndminornomineeguardianname"); }
        }

        [Display(Name = "3rdNomineeName")]
        public string C3RDNOMINEENAME
        {
            get { return _C3RDNOMINEENAME; }
            set { SetValue(ref _C3RDNOMINEENAME, value, "C3RDNOMINEENAME"); }
        }

        [Display(Name = "C3rdminornomineeguardianname")]
        public string C3rdminornomineeguardianname
        {
            get { return _C3rdminornomineeguardianname; }
            set { SetValue(ref _C3rdminornomineeguardianname, value, "C3rdminornomineeguardianname"); }
        }
    }

    /// <summary>
    /// This class does not derive from modBase and never calls SetValue. Its setters only assign
    /// the field, so bound views get no change signal from this class when values are replaced
    /// after binding.
    /// </summary>
    public class modTransactionScreen
    {
        private string _ClosingBal;
        private string _Debit;
        private string _Credit;
        private string _Descr;
        private string _TransNo;
        private string _Date;
        private string _ScripName;
        private string _ISIN;
        /// <summary>
        /// ISIN and ScripName are separate plain strings here. Nothing composes them the way
        /// GROUPHEADER combines company name and ISIN in modTransaction.
        /// </summary>
        public string ISIN
        {
            get { return _ISIN; }
            set { _ISIN = value; }
        }

        public string ScripName
        {
            get { return _ScripName; }
            set { _ScripName = value; }
        }

        /// <summary>
        /// The date is held as text, so its format is whatever the caller wrote. Sorting these rows
        /// by Date orders them by string, not by calendar.
        /// </summary>
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// The transaction number is text, matching NNSDLDPMTRANSACTIONNO in modTransaction, so it
        /// can be copied across without conversion.
        /// </summary>
        public string TransNo
        {
            get { return _TransNo; }
            set { _TransNo = value; }
        }
        public string Descr
        {
            get { return _Descr; }
            set { _Descr = value; }
        }
        /// <summary>
        /// Credit, Debit and ClosingBal are strings. Any totals or balance checks must parse them
        /// first, and an empty or null value will fail a numeric parse.
        /// </summary>
        public string Credit
        {
            get { return _Credit; }
            set { _Credit = value; }
        }
        public string Debit
        {
            get { return _Debit; }
            set { _Debit = value; }
        }
        public string ClosingBal
        {
            get { return _ClosingBal; }
            set { _ClosingBal = value; }
        }
    }
}
