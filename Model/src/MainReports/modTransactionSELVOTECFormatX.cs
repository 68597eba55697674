/*
 * Holds one transaction row for a report format, with the same client, security and transaction
 * fields as the other transaction rows plus ordering, market value and balance columns. Credit and
 * debit quantities are stored separately, and the read-only NCLOSINFBALANCE nets them on every
 * read as CRNQUANTITY minus DRNQUANTITY. Every other property keeps a private field, writes
 * through the inherited SetValue with its name as a string, and is independent of the rest, so
 * BLANCE, NQUANTITY and NMARKETVALUE are taken as supplied.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{    
    public class modTransactionSELVOTECFormatX : modBase<modTransactionSELVOTECFormatX>
    {
        /// <summary>
        /// An int type code kept alongside CTRANTYPEDESCRIPTION; neither is derived from the other.
        /// </summary>
        private int _NTRANSACTIONTYPE;
        ///<Summary>
        ///NTRANSACTIONTYPE
        ///</Summary>
        [Display(Name = "NTRANSACTIONTYPE")]
        public int NTRANSACTIONTYPE
        {
            get
            {
                return _NTRANSACTIONTYPE;
            }
            set
            {
                SetValue(ref _NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE");
            }
        }
         
        private string _CISINCODE;
        ///<Summary>
        ///CISINCODE
        ///</Summary>
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        private string _CCOMPANYNAME;
        ///<Summary>
        ///CCOMPANYNAME
        ///</Summary>
        [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get
            {
                return _CCOMPANYNAME;
            }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        /// <summary>
        /// Nullable, so a missing date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        ///<Summary>
        ///DTRANSACTIONDATE
        ///</Summary>
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime? DTRANSACTIONDATE
        {
            get
            {
                return _DTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE");
            }
        }

        private string _NNSDLDPMTRANSACTIONNO;
        ///<Summary>
        ///NNSDLDPMTRANSACTIONNO
        ///</Summary>
        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public string NNSDLDPMTRANSACTIONNO
        {
            get
            {
                return _NNSDLDPMTRANSACTIONNO;
            }
            set
            {
                SetValue(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO");
            }
        }

        private string _CNSDLDESCRIPTION;
        ///<Summary>
        ///CNSDLDESCRIPTION
        ///</Summary>
        [Display(Name = "CNSDLDESCRIPTION")]
        public string CNSDLDESCRIPTION
        {
            get
            {
                return _CNSDLDESCRIPTION;
            }
            set
            {
                SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION");
            }
        }

        /// <summary>
        /// One of the two inputs to NCLOSINFBALANCE; changing it changes the next read of that
        /// property.
        /// </summary>
        private double _CRNQUANTITY;
        ///<Summary>
        ///CRNQUANTITY
        ///</Summary>
        [Display(Name = "CRNQUANTITY")]
        public double CRNQUANTITY
        {
            get
            {
                return _CRNQUANTITY;
            }
            set
            {
                SetValue(ref _CRNQUANTITY, value, "CRNQUANTITY");
            }
        }

        /// <summary>
        /// Subtracted from CRNQUANTITY in NCLOSINFBALANCE, so a debit larger than the credit makes
        /// the balance negative.
        /// </summary>
        private double _DRNQUANTITY;
        ///<Summary>
        ///DRNQUANTITY
        ///</Summary>
        [Display(Name = "DRNQUANTITY")]
        public double DRNQUANTITY
        {
            get
            {
                return _DRNQUANTITY;
            }
            set
            {
                SetValue(ref _DRNQUANTITY, value, "DRNQUANTITY");
            }
        }

        /// <summary>
        /// Held apart from the credit and debit quantities and not used in NCLOSINFBALANCE.
        /// </summary>
        private double _NQUANTITY;
        ///<Summary>
        ///NQUANTITY
        ///</Summary>
        [Display(Name = "NQUANTITY")]
        public double NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, "NQUANTITY");
            }
        }

        /// <summary>
        /// A string balance column, separate from the computed NCLOSINFBALANCE; nothing keeps the
        /// two equal.
        /// </summary>
        private string _BLANCE;
        ///<Summary>
        ///BLANCE
        ///</Summary>
        [Display(Name = "BLANCE")]
        public string BLANCE
        {
            get
            {
                return _BLANCE;
            }
            set
            {
                SetValue(ref _BLANCE, value, "BLANCE");
            }
        }

        private string _CCLIENTBOID;
        ///<Summary>
        ///CCLIENTBOID
        ///</Summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        private string _CCLIENTNAME;
        ///<Summary>
        ///CCLIENTNAME
        ///</Summary>
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        private string _CTRANTYPEDESCRIPTION;
        ///<Summary>
        ///CTRANTYPEDESCRIPTION
        ///</Summary>
        [Display(Name = "CTRANTYPEDESCRIPTION")]
        public string CTRANTYPEDESCRIPTION
        {
            get
            {
                return _CTRANTYPEDESCRIPTION;
            }
            set
            {
                SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION");
            }
        }
        
        private int _NFIRMNUMBER;
        ///<Summary>
        ///NFIRMNUMBER
        ///</Summary>
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
            }
        }

        /// <summary>
        /// An int that defaults to 0; the class only stores it and never sorts by it.
        /// </summary>
        private int _ORD;
        ///<Summary>
        ///ORD
        ///</Summary>
        [Display(Name = "ORD")]
        public int ORD
        {
            get
            {
                return _ORD;
            }
            set
            {
                SetValue(ref _ORD, value, "ORD");
            }
        }

        /// <summary>
        /// This and the next two rate and value columns carry lowercase Display names, unlike the
        /// uppercase names above them.
        /// </summary>
        private double _NMARKETRATE;
        ///<Summary>
        ///NMARKETRATE
        ///</Summary>
        [Display(Name = "nmarketrate")]
        public double NMARKETRATE
        {
            get
            {
                return _NMARKETRATE;
            }
            set
            {
                SetValue(ref _NMARKETRATE, value, "NMARKETRATE");
            }
        }

        private double _NRATEAPPLIED;
        ///<Summary>
        ///NRATEAPPLIED
        ///</Summary>
        [Display(Name = "nrateapplied")]
        public double NRATEAPPLIED
        {
            get
            {
                return _NRATEAPPLIED;
            }
            set
            {
                SetValue(ref _NRATEAPPLIED, value, "NRATEAPPLIED");
            }
        }

        /// <summary>
        /// Stored as supplied and not computed from a quantity and NMARKETRATE. NQUANTITY 10 with
        /// NMARKETRATE 3 leaves it at 0 unless it is set.
        /// </summary>
        private double _NMARKETVALUE;
        ///<Summary>
        ///NMARKETVALUE
        ///</Summary>
        [Display(Name = "nmarketvalue")]
        public double NMARKETVALUE
        {
            get
            {
                return _NMARKETVALUE;
            }
            set
            {
                SetValue(ref _NMARKETVALUE, value, "NMARKETVALUE");
            }
        }

        /// <summary>
        /// Computed on each read, with no backing field or setter. CRNQUANTITY 100 and DRNQUANTITY
        /// 40 give 60, and 40 against 100 gives -60. No SetValue call names it, so its value
        /// changes only through the two quantities.
        /// </summary>
        [Display(Name = "nclosingbalance")]
        public double NCLOSINFBALANCE
        {
            get
            {
                return this.CRNQUANTITY - this.DRNQUANTITY;
            }
        }
    }
}
