/*
 * Holds one row of the charged transaction statement for the global bill: client, transaction
 * date, ISIN code and company, the transaction number and description, quantities, rate, market
 * rate, value, a balance and an ORD value. Each property stores through SetValue from modBase
 * under its own name and carries a lower-case Display name. The only derived behaviour is in
 * NBALANCE, whose getter turns a stored zero into null. Every other property returns exactly what
 * was set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modGlobalBillTransactionStatementCharge : Model.Settings.modBase<modGlobalBillTransactionStatementCharge>
    {
        private string _CCLIENTBOID;
        [Display(Name="cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// Nullable here, unlike the non-nullable date in the full statement row.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [Display(Name="dtransactiondate")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { this.SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CISINCODE;
        [Display(Name="cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { this.SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CCOMPANYNAME;
        [Display(Name="ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { this.SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        private string _CNSDLDESCRIPTION;
        [Display(Name="cnsdldescription")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { this.SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }

        /// <summary>
        /// Kept as a string here, where the full statement row uses a long, so text such as leading
        /// zeros is kept as given.
        /// </summary>
        private string _NNSDLDPMTRANSACTIONNO;
        [Display(Name="nnsdldpmtransactionno")]
        public string NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { this.SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }

        /// <summary>
        /// NQUANTITY, CRNQUANTITY and DRNQUANTITY are nullable doubles, so an absent quantity stays
        /// null rather than becoming 0.
        /// </summary>
        private double? _NQUANTITY;
        [Display(Name="nquantity")]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { this.SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// A double here, against an int in the full statement row.
        /// </summary>
        private double _NRATEAPPLIED;
        [Display(Name="nrateapplied")]
        public double NRATEAPPLIED
        {
            get { return _NRATEAPPLIED; }
            set { this.SetValue(ref _NRATEAPPLIED, value, "NRATEAPPLIED"); }
        }

        private double _MARKETRATE;
        [Display(Name="marketrate")]
        public double MARKETRATE
        {
            get { return _MARKETRATE; }
            set { this.SetValue(ref _MARKETRATE, value, "MARKETRATE"); }
        }

        private int _NTRANSACTIONTYPE;
        [Display(Name="ntransactiontype")]
        public int NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { this.SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); }
        }

        /// <summary>
        /// VALUE is non-nullable and reads 0 when never set.
        /// </summary>
        private double _VALUE;
        [Display(Name="value")]
        public double VALUE
        {
            get { return _VALUE; }
            set { this.SetValue(ref _VALUE, value, "VALUE"); }
        }

        private double? _CRNQUANTITY;
        [Display(Name="crnquantity")]
        public double? CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { this.SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY"); }
        }

        private double? _DRNQUANTITY;
        [Display(Name="drnquantity")]
        public double? DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { this.SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY"); }
        }

        private string _CCLIENTNAME;
        [Display(Name="cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { this.SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CTRANTYPEDESCRIPTION;
        [Display(Name="ctrantypedescription")]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { this.SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }

        private double? _NBALANCE;
        [Display(Name="nbalance")]
        public double? NBALANCE
        {
            // Zero reads back as null: a stored 0 or -0.0 returns null. A stored null stays null,
            // because the lifted null != 0 is true and the null itself is returned. A stored 12.5
            // returns 12.5.
            get { return _NBALANCE != 0 ? _NBALANCE : null; }
            set { this.SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }

        /// <summary>
        /// ORD is a plain long, 0 when never set.
        /// </summary>
        private long _ORD;
        [Display(Name="ord")]
        public long ORD
        {
            get { return _ORD; }
            set { this.SetValue(ref _ORD, value, "ORD"); }
        }
    }
}
