/*
 * Row model that holds one set of client identity, address and status fields next to one set of
 * transaction fields: security, date, quantities and descriptions. Every property keeps a private
 * backing field. Every write goes through SetValue from modBase<modPledgeTransactionStatement>,
 * which is passed the field by reference and a lambda that names the property. No setter checks
 * its value, and nothing ties one property to another.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace CYLEDOR.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The generic argument is the class itself, so the base is typed to this model; SetValue and
    /// the lambdas below come from that base.
    /// </summary>
    public class modPledgeTransactionStatement : modBase<modPledgeTransactionStatement>
    {
        /// <summary>
        /// A plain int defaults to 0 and cannot hold null, so readers cannot tell an unset value
        /// from a stored 0.
        /// </summary>
        private int _NFIRMNUMBER;
        /// <summary>
        /// As on most properties here, the Display name equals the property name, so any label read
        /// from the attribute shows the raw field name.
        /// </summary>
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            // The lambda refers to the property itself rather than to a string of its name, so
            // renaming the property through the compiler keeps the two in step. Passing the field
            // by ref is what lets the base write it.
            set { SetValue(ref _NFIRMNUMBER, value, () => NFIRMNUMBER); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID); }
        }


        /// <summary>
        /// CCLIENTADDRESS1 to CCLIENTADDRESS4 are four independent strings; the class neither joins
        /// nor orders them, and any of them may be null or empty.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, () => CCLIENTADDRESS1); }
        }


        private string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, () => CCLIENTADDRESS2); }
        }


        private string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, () => CCLIENTADDRESS3); }
        }


        private string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, () => CCLIENTADDRESS4); }
        }


        /// <summary>
        /// Held as a string, not a number, so leading zeros survive and no format is checked.
        /// </summary>
        private string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, () => CCLIENTPINCODE); }
        }


        private string _CCLIENTTELEPHONENO;
        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, () => CCLIENTTELEPHONENO); }
        }


        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME); }
        }


        private string _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, () => CBRANCHNAME); }
        }


        private string _CFAMILYNAME;
        [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, () => CFAMILYNAME); }
        }


        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, () => CBRANCHCODE); }
        }


        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, () => CFAMILYCODE); }
        }


        /// <summary>
        /// CCUSTOMERSTATUS, CUSTOMERSUBSTATUS and CDPSTATUSDESCRIPTION are separate strings;
        /// nothing here keeps them consistent with one another.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, () => CCUSTOMERSTATUS); }
        }


        private string _CUSTOMERSUBSTATUS;
        [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, () => CUSTOMERSUBSTATUS); }
        }


        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, () => CDPSTATUSDESCRIPTION); }
        }


        private string _CSECONDHOLDERNAME;
        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, () => CSECONDHOLDERNAME); }
        }


        private string _CTHIRDHOLDERNAME;
        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, () => CTHIRDHOLDERNAME); }
        }


        private string _CCUSTOMERCATEGORY;
        [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, () => CCUSTOMERCATEGORY); }
        }


        private string _CEMAILADDRESS;
        [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, () => CEMAILADDRESS); }
        }


        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, () => CLDCLIENTCODE); }
        }


        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue, which a
        /// plain DateTime would default to.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, () => DDATEOFBIRTH); }
        }


        private string _CITPANNUMBER;
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, () => CITPANNUMBER); }
        }


        private string _CCLIENTMOBILENO;
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, () => CCLIENTMOBILENO); }
        }


        /// <summary>
        /// double? allows an absent balance as null. As a binary floating-point value it can show
        /// rounding; for example 0.1 + 0.2 yields 0.30000000000000004, so totals built from it may
        /// need rounding for display.
        /// </summary>
        private double? _BAL;
        [Display(Name = "BAL")]
        public double? BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, () => BAL); }
        }


        /// <summary>
        /// Like NFIRMNUMBER, this is a non-nullable int that reads 0 until set.
        /// </summary>
        private int _NTRANSACTIONTYPE;
        [Display(Name = "NTRANSACTIONTYPE")]
        public int NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { SetValue(ref _NTRANSACTIONTYPE, value, () => NTRANSACTIONTYPE); }
        }


        /// <summary>
        /// CISINCODE and CCOMPANYNAME are plain strings with no link enforced between them.
        /// </summary>
        private string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, () => CISINCODE); }
        }


        private string _CCOMPANYNAME;
        [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, () => CCOMPANYNAME); }
        }


        /// <summary>
        /// Nullable like DDATEOFBIRTH; the DateTime keeps any time-of-day part it is given, so
        /// comparisons by day have to strip it.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, () => DTRANSACTIONDATE); }
        }


        /// <summary>
        /// Stored as double?, so whole numbers are exact only up to 2^53 (9,007,199,254,740,992);
        /// larger values lose their last digits.
        /// </summary>
        private double? _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public double? NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, () => NNSDLDPMTRANSACTIONNO); }
        }


        private string _CNSDLDESCRIPTION;
        [Display(Name = "CNSDLDESCRIPTION")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { SetValue(ref _CNSDLDESCRIPTION, value, () => CNSDLDESCRIPTION); }
        }


        /// <summary>
        /// CRNQUANTITY, DRNQUANTITY and NQUANTITY are three independent nullable values. The class
        /// does not compute NQUANTITY from the other two, so the code that fills the row decides
        /// how they relate.
        /// </summary>
        private double? _CRNQUANTITY;
        [Display(Name = "CRNQUANTITY   ")]
        public double? CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { SetValue(ref _CRNQUANTITY, value, () => CRNQUANTITY); }
        }


        private double? _DRNQUANTITY;
        [Display(Name = "DRNQUANTITY    ")]
        public double? DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { SetValue(ref _DRNQUANTITY, value, () => DRNQUANTITY); }
        }


        private double? _NQUANTITY;
        [Display(Name = "NQUANTITY")]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, () => NQUANTITY); }
        }


        private string _CTRANTYPEDESCRIPTION;
        [Display(Name = "CTRANTYPEDESCRIPTION")]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { SetValue(ref _CTRANTYPEDESCRIPTION, value, () => CTRANTYPEDESCRIPTION); }
        }


        /// <summary>
        /// Nullable double; nothing in this class reads it, so any meaning comes from the code that
        /// fills or sorts rows.
        /// </summary>
        private double? _ORD;
        [Display(Name = "ORD")]
        public double? ORD
        {
            get { return _ORD; }
            set { SetValue(ref _ORD, value, () => ORD); }
        }
    }
}
