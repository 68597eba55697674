/*
 * Holds one transaction row of a report: firm number, client and security identifiers, company
 * name, date, a transaction number and description, one quantity, applied and market rates, a type
 * code and a value. Each property stores into a private field through the inherited SetValue with
 * its name as a literal string, and the getters return the field unchanged. Unlike
 * modTransactionAllX, it has a single NQUANTITY instead of separate credit and debit quantities,
 * and it carries a VALUE column.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{    
    public class modTransactionChargedX : modBase<modTransactionChargedX>
    {
        /// <summary>
        /// An int, so an unset firm number reads as 0 and cannot be told apart from a firm number
        /// of 0.
        /// </summary>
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

        /// <summary>
        /// Nullable date; a row built without a date keeps null.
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
        /// A string despite the N in its name, so its text is kept exactly as supplied.
        /// </summary>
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

        /// <summary>
        /// A single quantity; the class neither splits it into credit and debit nor applies any
        /// sign to it.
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

        private double _NRATEAPPLIED;
        ///<Summary>
        ///NRATEAPPLIED
        ///</Summary>
        [Display(Name = "NRATEAPPLIED")]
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
        /// MARKETRATE and NRATEAPPLIED are stored side by side and are never compared or combined
        /// here.
        /// </summary>
        private double _MARKETRATE;
        ///<Summary>
        ///MARKETRATE
        ///</Summary>
        [Display(Name = "MARKETRATE")]
        public double MARKETRATE
        {
            get
            {
                return _MARKETRATE;
            }
            set
            {
                SetValue(ref _MARKETRATE, value, "MARKETRATE");
            }
        }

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

        /// <summary>
        /// VALUE is not calculated from NQUANTITY and either rate. With NQUANTITY 10 and
        /// NRATEAPPLIED 4, VALUE stays 0 unless it is set explicitly, to 40 or to any other number.
        /// </summary>
        private double _VALUE;
        ///<Summary>
        ///VALUE
        ///</Summary>
        [Display(Name = "VALUE")]
        public double VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                SetValue(ref _VALUE, value, "VALUE");
            }
        }
    }
}
