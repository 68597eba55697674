/*
 * A flat data row with client contact, transaction, quantity and holding-value properties, plus a
 * criteria object that carries one text value. The row class derives from modBase with itself as
 * the type argument. Every property reads its private field directly. Every setter passes that
 * field by reference, the new value and the property's own name as a string to SetValue, so any
 * behaviour on assignment comes from the base class. The criteria class uses the same setter
 * pattern but derives from ReportBase. Neither class computes, validates or links values, so
 * filling a row consistently is up to the caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.ClientWiseDetails
{
    public class modPANwiseHoldingTrans : modBase<modPANwiseHoldingTrans>
    {
        #region Fields

        /// <summary>
        /// Value-type fields like this short, and the int fields further down, cannot hold null, so
        /// a row that never sets them reports 0 rather than a missing value.
        /// </summary>
        private short _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;

        /// <summary>
        /// All string fields start as null, not empty, until a setter assigns them.
        /// </summary>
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
        /// Nullable, so a row with no date of birth keeps null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        private string _CITPANNUMBER;
        private string _CCLIENTMOBILENO;
        /// <summary>
        /// Amounts and quantities in this class are nullable doubles; a row that leaves one unset
        /// keeps null, which callers must tell apart from an explicit 0.0.
        /// </summary>
        private double? _BAL;
        /// <summary>
        /// Unlike the nullable fields, an unset transaction type reads as 0, which cannot be told
        /// apart from a real value of 0.
        /// </summary>
        private int _NTRANSACTIONTYPE;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        private DateTime? _DTRANSACTIONDATE;
        /// <summary>
        /// Held as double? rather than an integer type, so code reading it must unwrap a nullable
        /// floating-point value.
        /// </summary>
        private double? _NNSDLDPMTRANSACTIONNO;
        private string _CNSDLDESCRIPTION;
        /// <summary>
        /// Two separate nullable quantities, with a third, NQUANTITY, below; nothing in this class
        /// relates them, so any total or sign rule must be applied by whoever fills the row.
        /// </summary>
        private double? _CRNQUANTITY;
        private double? _DRNQUANTITY;
        private double? _NQUANTITY;
        private string _CTRANTYPEDESCRIPTION;
        /// <summary>
        /// Only stored and carried with the row; no sorting happens in this class.
        /// </summary>
        private double? _ORD;
        private int _NCODE;
        private string _CNOTES1;
        private string _CNOTES2;
        private string _CNOTES3;
        private string _CNOTES4;
        private string _CNOTES5;
        private string _CNOTES6;
        private short _NBENACCOUNTTYPE;
        /// <summary>
        /// Independent of _CISINCODE above; setting one leaves the other unchanged.
        /// </summary>
        private string _ISIN;
        private string _HOLDINGDES;
        /// <summary>
        /// QTY, RATE and VALUE are stored independently: VALUE is not computed here, so a row given
        /// QTY 10 and RATE 2.5 keeps whatever VALUE it was assigned, not 25.
        /// </summary>
        private double? _QTY;
        private double? _RATE;
        private double? _VALUE;


        #endregion


        #region Constructor

        /// <summary>
        /// Leaves every field at its default: null for the strings, DateTime? and double? fields,
        /// and zero for the short and int fields.
        /// </summary>
        public modPANwiseHoldingTrans() { }

        #endregion

        #region Properties

         /// <summary>
         /// Each Display name repeats its property identifier exactly, so any label taken from
         /// DisplayAttribute.Name shows the raw uppercase name, for example NFIRMNUMBER.
         /// </summary>
         [Display(Name = "NFIRMNUMBER")]
        public short NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            // Passing the field by ref lets SetValue write it. The name string is a plain literal
            // that must be kept in step with the property if either is renamed, because the
            // compiler does not check it.
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
         [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
         [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }
         [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }
         [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }
         [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }
         [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }
         [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }
         [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
         [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
         [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }
         [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
         [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }
         [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }
         /// <summary>
         /// Unlike its neighbours this name has no leading C. The field, property, Display name and
         /// SetValue string all share this spelling, so anything that binds by name must use it as
         /// written.
         /// </summary>
         [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }
         [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }
         [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }
         [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }
         [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }
         [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }
         [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }
         /// <summary>
         /// A null assignment is stored as null, which is the only way to clear the date once it
         /// has been set.
         /// </summary>
         [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }
         [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }
         [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }
         [Display(Name = "BAL")]
        public double? BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, "BAL"); }
        }
         /// <summary>
         /// Set separately from CTRANTYPEDESCRIPTION; this class does not derive the text from the
         /// number or check that they agree.
         /// </summary>
         [Display(Name = "NTRANSACTIONTYPE")]
        public int NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); }
        }
         [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
         [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
         [Display(Name = "DTRANSACTIONDATE")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
         [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public double? NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }
         [Display(Name = "CNSDLDESCRIPTION")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }
         [Display(Name = "CRNQUANTITY")]
        public double? CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY"); }
        }
         [Display(Name = "DRNQUANTITY")]
        public double? DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY"); }
        }
         [Display(Name = "NQUANTITY")]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
         [Display(Name = "CTRANTYPEDESCRIPTION")]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }
         [Display(Name = "ORD")]
        public double? ORD
        {
            get { return _ORD; }
            set { SetValue(ref _ORD, value, "ORD"); }
        }
         /// <summary>
         /// Non-nullable like NTRANSACTIONTYPE, so an unassigned code reads as 0.
         /// </summary>
         [Display(Name = "NCODE")]
        public int NCODE
        {
            get { return _NCODE; }
            set { SetValue(ref _NCODE, value, "NCODE"); }
        }
         /// <summary>
         /// CNOTES1 to CNOTES6 are six unrelated strings; nothing here joins them, so a caller
         /// wanting one note text must combine them itself.
         /// </summary>
         [Display(Name = "CNOTES1")]
        public string CNOTES1
        {
            get { return _CNOTES1; }
            set { SetValue(ref _CNOTES1, value, "CNOTES1"); }
        }
         [Display(Name = "CNOTES2")]
        public string CNOTES2
        {
            get { return _CNOTES2; }
            set { SetValue(ref _CNOTES2, value, "CNOTES2"); }
        }
         [Display(Name = "CNOTES3")]
        public string CNOTES3
        {
            get { return _CNOTES3; }
            set { SetValue(ref _CNOTES3, value, "CNOTES3"); }
        }
         [Display(Name = "CNOTES4")]
        public string CNOTES4
        {
            get { return _CNOTES4; }
            set { SetValue(ref _CNOTES4, value, "CNOTES4"); }
        }
         [Display(Name = "CNOTES5")]
        public string CNOTES5
        {
            get { return _CNOTES5; }
            set { SetValue(ref _CNOTES5, value, "CNOTES5"); }
        }
         [Display(Name = "CNOTES6")]
        public string CNOTES6
        {
            get { return _CNOTES6; }
            set { SetValue(ref _CNOTES6, value, "CNOTES6"); }
        }
         [Display(Name = "NBENACCOUNTTYPE")]
        public short NBENACCOUNTTYPE
        {
            get { return _NBENACCOUNTTYPE; }
            set { SetValue(ref _NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); }
        }
         /// <summary>
         /// Stored apart from CISINCODE with its own Display name and SetValue string.
         /// </summary>
         [Display(Name = "ISIN")]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }
         [Display(Name = "HOLDINGDES")]
        public string HOLDINGDES
        {
            get { return _HOLDINGDES; }
            set { SetValue(ref _HOLDINGDES, value, "HOLDINGDES"); }
        }
         /// <summary>
         /// Quantity for the holding lines; nothing links it to NQUANTITY, CRNQUANTITY or
         /// DRNQUANTITY.
         /// </summary>
         [Display(Name = "QTY")]
        public double? QTY
        {
            get { return _QTY; }
            set { SetValue(ref _QTY, value, "QTY"); }
        }
         [Display(Name = "RATE")]
        public double? RATE
        {
            get { return _RATE; }
            set { SetValue(ref _RATE, value, "RATE"); }
        }
         /// <summary>
         /// Set only by callers; no getter or setter here derives it from QTY or RATE.
         /// </summary>
         [Display(Name = "VALUE")]
        public double? VALUE
        {
            get { return _VALUE; }
            set { SetValue(ref _VALUE, value, "VALUE"); }
        }
        #endregion
    }
    
    /// <summary>
    /// Derives from ReportBase instead of modBase and adds a single string property, assigned
    /// through the same SetValue pattern as the row class.
    /// </summary>
    public class modPANwiseHoldingCriteria: ReportBase
    {
        /// <summary>
        /// Leaves PANDetails null until it is assigned.
        /// </summary>
        public modPANwiseHoldingCriteria() { }
        private string _PANDetails;
        /// <summary>
        /// Stored exactly as assigned, with no trimming or validation in this class; if never set
        /// it stays null.
        /// </summary>
        public string PANDetails
        {
            get { return _PANDetails; }
            set { SetValue(ref _PANDetails, value, "PANDetails"); }
        }
    }
}
