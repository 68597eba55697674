/*
 * Holds one transaction row of a report with client, security, company and transaction-type
 * fields, credit and debit quantities, applied and market rates, and a string QUANTITY. Every
 * property is a plain get/set pair over a private field, with writes routed through the inherited
 * SetValue and the property name passed as a string literal. No property derives from another, so
 * consistency between the type code and its description, or between the two quantities and
 * QUANTITY, is up to whoever fills the row.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{    
    public class modTransactionAllX : modBase<modTransactionAllX>
    {
        /// <summary>
        /// The parameterless constructor adds nothing to the base constructor; all fields start at
        /// their defaults, which are null strings, 0 numbers and a null date.
        /// </summary>
        public modTransactionAllX()
        {
            
        }

        /// <summary>
        /// An int code held next to CTRANTYPEDESCRIPTION; the class does not map one to the other.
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
                // The third argument is a hand-written copy of the property name, so a rename of
                // the property must update it too.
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

        /// <summary>
        /// Nullable, so a row without a date keeps null instead of DateTime.MinValue.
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
        /// Held as a string, so leading zeros and any non-digit characters survive exactly as
        /// given.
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
        /// CRNQUANTITY and DRNQUANTITY are separate doubles. No net quantity is computed here,
        /// unlike the closing balance in modTransactionSELVOTECFormatX.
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
        /// NRATEAPPLIED and MARKETRATE are independent; setting one never changes the other.
        /// </summary>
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

        /// <summary>
        /// Backing field for QUANTITY, which is a string unlike the double quantity columns and has
        /// no Display attribute on its property. It is not derived from CRNQUANTITY or DRNQUANTITY.
        /// </summary>
        private string _QUANTITY;

        public string QUANTITY
        {
            get
            {
                return _QUANTITY;
            }
            set
            {
                SetValue(ref _QUANTITY, value, "QUANTITY");
            }
        }
    }
}
