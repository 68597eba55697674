/*
 * Represents one pledge row for unpledge and closure on modBase<modUnPledgeClosureGrid>. Its
 * Display names are readable labels such as "Pledge Order No" rather than column-style names.
 * Properties store values through the inherited SetValue under their own names. GetPropertyError
 * adds one rule on top of the base checks, reporting a pledge order number that is an empty
 * string. No quantity is worked out from another here; CLOSEDQTY, NINVQTY, CLOSUREQTY and
 * QTYINVOKED are each set by callers.
 */
using System;
using Model.Settings;
using Model.Transactions;
using Model.Masters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Model.Transactions
{
    public class modUnPledgeClosureGrid : modBase<modUnPledgeClosureGrid>
    {
        [Display(Name = "Pledge Order No")]
        public string CPLEDGEORDERNO
        {
            get { return _CPLEDGEORDERNO; }
            set { SetValue(ref _CPLEDGEORDERNO, value, "CPLEDGEORDERNO"); }
        }
        private string _CPLEDGEORDERNO = null;

        [Display(Name = "Pld. DP ID")]
        public string CPLEDGORDPID
        {
            get { return _CPLEDGORDPID; }
            set { SetValue(ref _CPLEDGORDPID, value, "CPLEDGORDPID"); }
        }
        private string _CPLEDGORDPID = null;

        [Display(Name = "Pld. Client ID")]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }
        private string _CPLEDGORBOID = null;

        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CISINCODE = null;

        [Display(Name = "ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
        private string _CISINNAME = null;

        [Display(Name = "Req. Qty")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private double _NQUANTITY;

        [Display(Name = "Agreement No")]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }
        private string _CAGREEMENTNO;

        /// <summary>
        /// The locking code and date are nullable, so a row without them keeps null instead of 0 or
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = "Locking Code")]
        public int? NLOCKINCODE
        {
            get { return _NLOCKINCODE; }
            set { SetValue(ref _NLOCKINCODE, value, "NLOCKINCODE"); }
        }
        private int? _NLOCKINCODE;

        [Display(Name = "Locking Date")]
        public DateTime? DLOCKINDATE
        {
            get { return _DLOCKINDATE; }
            set { SetValue(ref _DLOCKINDATE, value, "DLOCKINDATE"); }
        }
        private DateTime? _DLOCKINDATE = null;

        /// <summary>
        /// The date of pledge is nullable too. Unlike DLOCKINDATE it has no explicit initializer,
        /// but both start null.
        /// </summary>
        [Display(Name = "Date of Pledge")]
        public DateTime? DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }
        private DateTime? _DDATEOFPLEDGE;

        /// <summary>
        /// The transaction number is a long, while the subtransaction next to it is an int.
        /// </summary>
        [Display(Name = "Transaction")]
        public long NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        private long _NTRANSACTION;

        [Display(Name = "Subtransaction")]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }
        private int _NSUBTRANSACTION;

        /// <summary>
        /// Closed, invoked, closure and inventory quantities are held as doubles with no check
        /// against NQUANTITY. A closure quantity above the requested quantity is therefore stored
        /// as given.
        /// </summary>
        [Display(Name = "Closed Qty")]
        public double CLOSEDQTY
        {
            get { return _CLOSEDQTY; }
            set { SetValue(ref _CLOSEDQTY, value, "CLOSEDQTY"); }
        }
        private double _CLOSEDQTY;

        [Display(Name = "Inv. Qty")]
        public double NINVQTY
        {
            get { return _NINVQTY; }
            set { SetValue(ref _NINVQTY, value, "NINVQTY"); }
        }
        private double _NINVQTY;

        /// <summary>
        /// CLOSUREQTY and QTYINVOKED have no Display attribute, unlike the other properties of the
        /// row.
        /// </summary>
        public double CLOSUREQTY
        {
            get { return _CLOSUREQTY; }
            set { SetValue(ref _CLOSUREQTY, value, "CLOSUREQTY"); }
        }
        private double _CLOSUREQTY;

        public double QTYINVOKED
        {
            get { return _QTYINVOKED; }
            set { SetValue(ref _QTYINVOKED, value, "QTYINVOKED"); }
        }
        private double _QTYINVOKED = 0;

        /// <summary>
        /// Calls the base check first, then the switch adds a rule for CPLEDGEORDERNO only. Any
        /// other property name falls through with just the base checks.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {

                case "CPLEDGEORDERNO":
                    ValidateStringEmpty(CPLEDGEORDERNO);
                        // The null test comes first, so a null order number sets no error here,
                        // and only an empty string passes both tests and gets the message. For
                        // example, "" reaches SetErrorInfo, while null and "P1" do not.
                        if (CPLEDGEORDERNO != null)
                            if (string.IsNullOrEmpty(CPLEDGEORDERNO)) SetErrorInfo(vErrorInfo, "Please Provide Pledge Order Number");
                    break;

            }
        }
    }
}
