/*
 * Holds one row of the full transaction statement for the global bill. Each property stores
 * through SetValue from modBase under its own name and carries a lower-case Display name. Several
 * fields share names with modGlobalBillTransactionStatementCharge but not types. Here
 * NNSDLDPMTRANSACTIONNO is a long, NRATEAPPLIED an int, CRNQUANTITY a string and DTRANSACTIONDATE
 * a non-nullable DateTime, so copying values between the two row types needs conversion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modGlobalBillTransactionStatementAll : Model.Settings.modBase<modGlobalBillTransactionStatementAll>
    {
        private int _NTRANSACTIONTYPE;
        [Display(Name = "ntransactiontype")]
        public int NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { this.SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); }
        }

        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { this.SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// Not nullable, so a row that never sets it holds DateTime.MinValue.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [Display(Name = "dtransactiondate")]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { this.SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CCOMPANYNAME;
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { this.SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        /// <summary>
        /// Stored as a long here, while the charged row keeps the same-named value as a string, so
        /// leading zeros cannot survive in this form.
        /// </summary>
        private long _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "nnsdldpmtransactionno")]
        public long NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { this.SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }

        private string _CNSDLDESCRIPTION;
        [Display(Name = "cnsdldescription")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { this.SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }

        /// <summary>
        /// CRNQUANTITY is text while DRNQUANTITY below is a nullable double, so the two quantities
        /// are formatted and compared differently.
        /// </summary>
        private string _CRNQUANTITY;
        [Display(Name = "crnquantity")]
        public string CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { this.SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY"); }
        }

        /// <summary>
        /// An int here, so a fractional rate cannot be held; the charged row uses a double.
        /// </summary>
        private int _NRATEAPPLIED;
        [Display(Name = "nrateapplied")]
        public int NRATEAPPLIED
        {
            get { return _NRATEAPPLIED; }
            set { this.SetValue(ref _NRATEAPPLIED, value, "NRATEAPPLIED"); }
        }

        /// <summary>
        /// A nullable quantity, as in the charged row with the same name.
        /// </summary>
        private double? _DRNQUANTITY;
        [Display(Name = "drnquantity")]
        public double? DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { this.SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY"); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { this.SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CTRANTYPEDESCRIPTION;
        [Display(Name = "ctrantypedescription")]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { this.SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// MARKETRATE is a non-nullable double and reads 0 when never set.
        /// </summary>
        private double _MARKETRATE;
        [Display(Name = "marketrate")]
        public double MARKETRATE
        {
            get { return _MARKETRATE; }
            set { this.SetValue(ref _MARKETRATE, value, "MARKETRATE"); }
        }
    }
}
