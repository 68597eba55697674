using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.IsinWiseDetails
{
    public class modIsinWiseHolding : modBase<modIsinWiseHolding>
    {
        /// <summary>
        /// Holds only a number assigned from outside; nothing in this class sets or increments it.
        /// </summary>
        private int _NINDEX;
        [Display(Name = "nindex",AutoGenerateField=false)]
        public int NINDEX { get { return _NINDEX; } set { SetValue(ref this._NINDEX, value, "NINDEX"); } }

        private int _NBENACCOUNTTYPE;
        [Display(Name = "nbenaccounttype", AutoGenerateField = false)]
        public int NBENACCOUNTTYPE { get { return _NBENACCOUNTTYPE; } set { SetValue(ref this._NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); } }

        private string _CCLIENTBOID;
        [Display(Name = "Boid")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID"); } }

        private string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME"); } }

        private string _CHOLDINGDES;
        [Display(Name = "Holding Description")]
        public string CHOLDINGDES { get { return _CHOLDINGDES; } set { SetValue(ref this._CHOLDINGDES, value, "CHOLDINGDES"); } }

        /// <summary>
        /// Captioned "Quantity" although the property is NFREEBALANCE, so a grid shows the caption
        /// while code has to use the property name.
        /// </summary>
        private double _NFREEBALANCE;
        [Display(Name = "Quantity")]
        public double NFREEBALANCE { get { return _NFREEBALANCE; } set { SetValue(ref this._NFREEBALANCE, value, "NFREEBALANCE"); } }


        private double _NCLOSINGRATE;
        [Display(Name = "Market Rate")]
        public double NCLOSINGRATE { get { return _NCLOSINGRATE; } set { SetValue(ref this._NCLOSINGRATE, value, "NCLOSINGRATE"); } }


        /// <summary>
        /// Not derived here: with quantity 10 and rate 12.5 the value stays whatever was assigned,
        /// not 125, unless the producer fills it.
        /// </summary>
        private double _NHOLDINGVALUE;
        [Display(Name = "Market Value")]
        public double NHOLDINGVALUE { get { return _NHOLDINGVALUE; } set { SetValue(ref this._NHOLDINGVALUE, value, "NHOLDINGVALUE"); } }

        private string _CISINCODE;
        [Display(Name = "Isin Code")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }

        private string _CISINNAME;
        [Display(Name = "Isin Name")]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref this._CISINNAME, value, "CISINNAME"); } }

        /// <summary>
        /// ClosingDate and AsOnDate have no Display attribute, so no caption is attached; both read
        /// DateTime.MinValue until set.
        /// </summary>
        private DateTime _ClosingDate;
        public DateTime ClosingDate { get { return _ClosingDate; } set { SetValue(ref this._ClosingDate, value, "ClosingDate"); } }

        private DateTime _AsOnDate;
        public DateTime AsOnDate { get { return _AsOnDate; } set { SetValue(ref this._AsOnDate, value, "AsOnDate"); } }

        private string _CLDCLIENTCODE;
        [Display(Name = "LD Client Code")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue(ref this._CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }

        /// <summary>
        /// This is the backing field for CCLIENTMOBILENO, whose property appears further down after
        /// the branch and family codes; the order of declarations in the class does not affect how
        /// the property uses it.
        /// </summary>
        private string _CCLIENTMOBILENO;
        
        private string _CBRANCHCODE;
        [Display(Name = "Branch Code")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE"); } }   
        
        private string _CFAMILYCODE;
        [Display(Name = "Family Code")]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue(ref this._CFAMILYCODE, value, "CFAMILYCODE"); } }

        /// <summary>
        /// Reads and writes the _CCLIENTMOBILENO field declared above.
        /// </summary>
        [Display(Name = "Mobile No")]
        public string CCLIENTMOBILENO { get { return _CCLIENTMOBILENO; } set { SetValue(ref this._CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); } }

        private string _CEMAILADDRESS;
        [Display(Name = "Email ID")]
        public string CEMAILADDRESS { get { return _CEMAILADDRESS; } set { SetValue(ref this._CEMAILADDRESS, value, "CEMAILADDRESS"); } }  
    }



    /// <summary>
    /// Filter for the ISIN-wise reports. A fresh instance has IsAllHolding true and bGetWithDetails
    /// false, and its ISIN code and company name are null.
    /// </summary>
    public class IsinWiseParam : ReportBase
    {
        private bool _bGetWithDetails;
        public bool bGetWithDetails { get { return _bGetWithDetails; } set { SetValue(ref this._bGetWithDetails, value, "bGetWithDetails"); } }

        /// <summary>
        /// The property comes before its field, but C# runs the field initializer that sets
        /// _IsAllHolding to true before any constructor body, so the position does not change the
        /// default.
        /// </summary>
        public bool IsAllHolding { get { return _IsAllHolding; } set { SetValue(ref this._IsAllHolding, value, "IsAllHolding"); } }
                
        private string _CISINCODE;
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }
        
        private string _CCOMPANYNAME;
        public string CCOMPANYNAME { get { return _CCOMPANYNAME; } set { SetValue(ref this._CCOMPANYNAME, value, "CCOMPANYNAME"); } }

        /// <summary>
        /// Set to true directly by the initializer, so SetValue is not called for this starting
        /// value.
        /// </summary>
        private bool _IsAllHolding = true;
  
    }

    /// <summary>
    /// Transaction row in which credit and debit quantities sit beside a closing balance, each
    /// stored separately. For a credit of 50 and a debit of 20 the class keeps both numbers and
    /// whatever NCLOSINGBAL is assigned, computing nothing itself.
    /// </summary>
    public class modIsinWiseTransaction : modBase<modIsinWiseTransaction>
    {

        private int _NINDEX;
        [Display(Name = "nindex", AutoGenerateField = false)]
        public int NINDEX { get { return _NINDEX; } set { SetValue(ref this._NINDEX, value, "NINDEX"); } }


        /// <summary>
        /// The transaction type is numeric, and its text arrives separately in
        /// CTRANTYPEDESCRIPTION; the class does not link the two.
        /// </summary>
        private long _NTRANSACTIONTYPE;
        [Display(Name = "Transaction Type")]
        public long NTRANSACTIONTYPE { get { return _NTRANSACTIONTYPE; } set { SetValue(ref this._NTRANSACTIONTYPE, value, "NTRANSACTIONTYPE"); } }

        private string _CCLIENTBOID;
        [Display(Name = "BOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID"); } }

        private string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME"); } }

        private DateTime _DTRANSACTIONDATE;
        [Display(Name = "Date")]
        public DateTime DTRANSACTIONDATE { get { return _DTRANSACTIONDATE; } set { SetValue(ref this._DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); } }
               
    
        /// <summary>
        /// Kept as a long, like the transaction number in the IPO allotment row.
        /// </summary>
        private long _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "Trans. No.")]
        public long NNSDLDPMTRANSACTIONNO { get { return _NNSDLDPMTRANSACTIONNO; } set { SetValue(ref this._NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); } }
             
        private string _CNSDLDESCRIPTION;
        [Display(Name = "Description / Narration")]
        public string CNSDLDESCRIPTION { get { return _CNSDLDESCRIPTION; } set { SetValue(ref this._CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); } }

        private double _NCREDITQTY ;
        [Display(Name = "Credit Qty.")]
        public double NCREDITQTY { get { return _NCREDITQTY; } set { SetValue(ref this._NCREDITQTY, value, "NCREDITQTY"); } }

        private double _NDEBITQTY;
        [Display(Name = "Debit Qty.")]
        public double NDEBITQTY { get { return _NDEBITQTY; } set { SetValue(ref this._NDEBITQTY, value, "NDEBITQTY"); } }


        private double _NCLOSINGBAL;
        [Display(Name = "Closing Bal.")]
        public double NCLOSINGBAL { get { return _NCLOSINGBAL; } set { SetValue(ref this._NCLOSINGBAL, value, "NCLOSINGBAL"); } }

        private string _CBRANCHNAME;
        [Display(Name = "cbranchname", AutoGenerateField = false)]
        public string CBRANCHNAME { get { return _CBRANCHNAME; } set { SetValue(ref this._CBRANCHNAME, value, "CBRANCHNAME"); } }

        private string _CFAMILYNAME;
        [Display(Name = "cfamilyname", AutoGenerateField = false)]
        public string CFAMILYNAME { get { return _CFAMILYNAME; } set { SetValue(ref this._CFAMILYNAME, value, "CFAMILYNAME"); } }

        private string _CBRANCHCODE;
        [Display(Name = "cbranchcode", AutoGenerateField = false)]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE"); } }   
        
        private string _CFAMILYCODE;
        [Display(Name = "cfamilycode", AutoGenerateField = false)]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue(ref this._CFAMILYCODE, value, "CFAMILYCODE"); } }

        /// <summary>
        /// The ISIN code has a caption and no AutoGenerateField = false, unlike the company name
        /// next to it.
        /// </summary>
        private string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }

        private string _CCOMPANYNAME;
        [Display(Name = "ccompanyname", AutoGenerateField = false)]
        public string CCOMPANYNAME { get { return _CCOMPANYNAME; } set { SetValue(ref this._CCOMPANYNAME, value, "CCOMPANYNAME"); } }

        private string _CTRANTYPEDESCRIPTION;
        [Display(Name = "Tran.Type Desc.")]
        public string CTRANTYPEDESCRIPTION { get { return _CTRANTYPEDESCRIPTION; } set { SetValue(ref this._CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); } }

        /// <summary>
        /// Uses the same caption "LD Client Code" as CLDCLIENTCODE on the holding row.
        /// </summary>
        private string _CLDCLIENTCODE;
        [Display(Name = "LD Client Code")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue(ref this._CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }
    }

    /// <summary>
    /// Four strings with lowercase Display names; unlike the hidden columns of the transaction row,
    /// none of them sets AutoGenerateField.
    /// </summary>
    public class modIsinForTransaction : modBase<modIsinForTransaction>
    {
        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }

        private string _CCOMPANYNAME;
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME { get { return _CCOMPANYNAME; } set { SetValue(ref this._CCOMPANYNAME, value, "CCOMPANYNAME"); } }

        private string _CBRANCHCODE;
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE"); } }   
        
        private string _CFAMILYCODE;
        [Display(Name = "cfamilycode")]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue(ref this._CFAMILYCODE, value, "CFAMILYCODE"); } }
    }
}
