/*
 * Bindable model for one client's combined instruction: client identity and status, balances,
 * quantities, dates, and a separate reason code, reason text, consideration amount and buyer
 * details for each of the on-market, off-market and inter-depository parts. Most properties keep
 * their value in a private field and send writes through the base class's SetValue along with a
 * name string. Several getters do not simply return the stored field: the three file-name
 * properties and TOTALQTYINSTRUCTION return fixed values, the two date getters fall back to today,
 * and LASTTRAN, LASTBILL and SLIPNO turn placeholder values into null. The three buyer-details
 * properties and ScannedImage are written directly, without SetValue.
 */
namespace Model.Transactions
{
    using Model.Settings;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;

    /// <summary>
    /// Passes its own type as the type argument of modBase, the same pattern modClientInstruction
    /// uses, so the inherited SetValue is available to every property below.
    /// </summary>
    public class modClientCombinedInstructions : modBase<modClientCombinedInstructions>
    {
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _STATUSCODE;
        private string _DORMANT;
        private string _CLIENTSTATUS;
        private DateTime? _LASTTRAN;
        private DateTime? _LASTBILL;
        private long? _SLIPNO;
        private double? _LDFINANCE;
        private double? _DPFINANCE;
        private double? _TOTALQUANTITY;
        private int? _NOOFINSTRUCTION;
        private string _FINANCIALBALANCEDP;
        private string _FINANCIALBALANCELD;
        private DateTime? _ENTRYDATE;
        private DateTime _ISSUEDATE;
        private DateTime _EXECUTIONDATE;
        private string _INSTRUCTIONMODE;
        /// <summary>
        /// Written by the TOTALQTYINSTRUCTION setter under the name "totalqty"; that property's
        /// getter does not read it.
        /// </summary>
        private string[] _totalqty;
        private int _CLIENTSTATUSCODE;
        private string _RESULTMESSAGE;
        private string _CACTION;
        /// <summary>
        /// The explicit 0 is the same value an int field would get anyway, so NTRANCTIONNOEDIT
        /// reads 0 until it is assigned.
        /// </summary>
        private int _NTRANCTIONNOEDIT = 0;
        private string _CONMARKETFILENAME;
        private string _COFFMARKETFILENAME;
        private string _CINTERDEPOSITORYFILENAME;
        /// <summary>
        /// Starts at 0, like the transaction edit number above, so NOPTION reads 0 on a new
        /// instance.
        /// </summary>
        private int _NOPTION = 0;
        private string _CLDCONNECTION;
        private string _CSERIALNOPFX;
        private int _NONTRANSFERREASONCODE;
        private string _CONTRANSFERREASON;
        private int _NOFFTRANSFERREASONCODE;
        private string _COFFTRANSFERREASON;
        private int _NIDTRANSFERREASONCODE;
        private string _CIDTRANSFERREASON;
        /// <summary>
        /// A public field rather than a property, so assignments to the raw bytes never pass
        /// through SetValue.
        /// </summary>
        public byte[] ScannedImage;
        /// <summary>
        /// One consideration amount each for the on, off and inter-depository parts; they are
        /// stored as long, so they hold only whole numbers and any fractional amount has to be
        /// rounded or scaled before it is assigned.
        /// </summary>
        private long _ONCONSIDARATIONAMOUNT;
        private long _OFFCONSIDARATIONAMOUNT;
        private long _IDCONSIDARATIONAMOUNT;
        private string _CISFREEZE;
        /// <summary>
        /// One buyer-details object per part; only the pass-through properties near the end of the
        /// class assign these fields, so each one stays null until a caller sets it.
        /// </summary>
        private modBuyersDetails modClientBuyersDetailsOn;
        private modBuyersDetails modClientBuyersDetailsOff;
        private modBuyersDetails modClientBuyersDetailsInter;
        /// <summary>
        /// Unlike most properties here it has no Display attribute, but its writes still go through
        /// SetValue.
        /// </summary>
        public string CISFREEZE
        {
            get
            {
                return _CISFREEZE;
            }
            set
            {
                // SetValue receives the field by reference plus a key string; every call in this
                // class passes its own property's name except TOTALQTYINSTRUCTION, which passes
                // "totalqty".
                SetValue(ref _CISFREEZE, value, "CISFREEZE");
            }
        }
        [Display(Name = "cldconnection")]
        public string CLDCONNECTION
        {
            get
            {
                return _CLDCONNECTION;
            }

            set
            {
                SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION");                
            }
        }
        /// <summary>
        /// AutoGenerateField = false asks DataAnnotations-aware UI generators to leave this
        /// property out of auto-built forms; unlike ISSUEDATE and EXECUTIONDATE it has no today
        /// fallback and reads null when unset.
        /// </summary>
        [Display(Name = "Entry Date", AutoGenerateField = false)]
        public DateTime? ENTRYDATE
        {
            get
            {
                return _ENTRYDATE;
            }

            set
            {
                SetValue(ref _ENTRYDATE, value, "ENTRYDATE");
            }
        }
        public int NOPTION
        {
            get
            {
                return _NOPTION;
            }

            set
            {
                SetValue(ref _NOPTION, value, "NOPTION");
            }
        }
        [Display(Name = "conmarketfilename")]
        public string CONMARKETFILENAME
        {
            get
            {
                // Every read returns this fixed text; a value passed to the setter changes the
                // private field only, not what this getter returns.
                return "ClientOnMarket";
            }

            set
            {
                // The assigned value reaches SetValue and _CONMARKETFILENAME but never changes the
                // result of the getter above.
                SetValue(ref _CONMARKETFILENAME, value, "CONMARKETFILENAME");
            }
        }
        [Display(Name = "coffmarketfilename")]
        public string COFFMARKETFILENAME
        {
            get
            {                
                // Returns the fixed off-market name whatever was assigned, in the same way as
                // CONMARKETFILENAME.
                return "ClientOffMarket";
            }

            set
            {
                SetValue(ref _COFFMARKETFILENAME, value, "COFFMARKETFILENAME");
            }
        }
        [Display(Name = "cinterdepositoryfilename")]
        public string CINTERDEPOSITORYFILENAME
        {
            get
            {
                // Returns the fixed inter-depository name whatever was assigned, in the same way
                // as the other two file-name properties.
                return "ClientInterdepository";
            }

            set
            {
                SetValue(ref _CINTERDEPOSITORYFILENAME, value, "CINTERDEPOSITORYFILENAME");
            }
        }
        [Display(Name = "caction")]
        public string CACTION
        {
            get
            {
                return _CACTION;
            }

            set
            {
                SetValue(ref _CACTION, value, "CACTION");
            }
        }
        [Display(Name = "ntranctionnoedit")]
        public int NTRANCTIONNOEDIT
        {
            get
            {
                return _NTRANCTIONNOEDIT;
            }

            set
            {
                SetValue(ref _NTRANCTIONNOEDIT, value, "NTRANCTIONNOEDIT");
            }
        }
        [Display(Name = "INSTRUCTIONMODEID")]
        public int INSTRUCTIONMODEID
        {
            get
            {
                // The backing field is initialised to 1 at the end of the class, so a new instance
                // reads 1 here, not 0.
                return _INSTRUCTIONMODEID;
            }

            set
            {
                SetValue(ref _INSTRUCTIONMODEID, value, "INSTRUCTIONMODEID");
            }
        }
        [Display(Name = "RESULTMESSAGE")]
        public string RESULTMESSAGE
        {
            get
            {
                return _RESULTMESSAGE;
            }

            set
            {
                SetValue(ref _RESULTMESSAGE, value, "RESULTMESSAGE");
            }
        }
        [Display(Name = "FINANCIALBALANCEDP")]
        public string FINANCIALBALANCEDP
        {
            get
            {
                return _FINANCIALBALANCEDP;
            }

            set
            {
                SetValue(ref _FINANCIALBALANCEDP, value, "FINANCIALBALANCEDP");
            }
        }
        [Display(Name = "FINANCIALBALANCELD")]
        public string FINANCIALBALANCELD
        {
            get
            {
                return _FINANCIALBALANCELD;
            }

            set
            {
                SetValue(ref _FINANCIALBALANCELD, value, "FINANCIALBALANCELD");
            }
        }
        public int CLIENTSTATUSCODE
        {
            get
            {
                return _CLIENTSTATUSCODE;
            }

            set
            {
                SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE");
            }
        }
        [Display(Name = "totalqty")]
        public string[] TOTALQTYINSTRUCTION
        {
            get
            {
                // Each read builds a new zero-length array, so callers always get no items and any
                // change they make to it is lost; the array passed to the setter is stored in
                // _totalqty but is not returned here.
                return new string[0];
            }

            set
            {
                // The key string "totalqty" differs from the property name TOTALQTYINSTRUCTION,
                // unlike the keys that every other SetValue call in this class uses.
                SetValue(ref _totalqty, value, "totalqty");
            }
        }
        [Display(Name = "INSTRUCTIONMODE")]
        public string INSTRUCTIONMODE
        {
            get
            {
                return _INSTRUCTIONMODE;
            }

            set
            {
                SetValue(ref _INSTRUCTIONMODE, value, "INSTRUCTIONMODE");
            }
        }
        [Display(Name = "noofinstruction")]
        public int? NOOFINSTRUCTION
        {
            get
            {
                return _NOOFINSTRUCTION;
            }

            set
            {
                SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION");
            }
        }
        [Display(Name = "totalquantity")]
        public double? TOTALQUANTITY
        {
            get
            {
                return _TOTALQUANTITY;
            }

            set
            {
                SetValue(ref _TOTALQUANTITY, value, "TOTALQUANTITY");
            }
        }
        [Display(Name = "entrydate")]
        public DateTime EXECUTIONDATE
        {
            get
            {
                // An unset field (default(DateTime), the same as DateTime.MinValue) reads as
                // DateTime.Today; any other value is cut back to midnight of its own day, so a
                // stored time of day is dropped on read though it is still kept in the field.
                return _EXECUTIONDATE == default(DateTime) ? DateTime.Today : _EXECUTIONDATE.Date;
            }

            set
            {
                SetValue(ref _EXECUTIONDATE, value, "EXECUTIONDATE");
            }
        }
        [Display(Name = "nfirmnumber")]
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
        [Display(Name = "cclientboid")]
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
        [Display(Name = "cclientname")]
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
        [Display(Name = "statuscode")]
        public string STATUSCODE
        {
            get
            {
                return _STATUSCODE;
            }

            set
            {
                SetValue(ref _STATUSCODE, value, "STATUSCODE");
            }
        }
        [Display(Name = "DORMANT")]
        public string DORMANT
        {
            get
            {
                return _DORMANT;
            }

            set
            {
                SetValue(ref _DORMANT, value, "DORMANT");
            }
        }
        [Display(Name = "clientstatus")]
        public string CLIENTSTATUS
        {
            get
            {
                return _CLIENTSTATUS;
            }

            set
            {
                SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS");
            }
        }
        [Display(Name = "lasttran")]
        public DateTime? LASTTRAN
        {
            get
            {
                // The assignment inside the return writes back to the field: when it holds
                // default(DateTime) it is replaced with null directly, skipping SetValue, and null
                // is returned; a field that is already null stays null, because the lifted !=
                // comparison of null with a value is true.
                return _LASTTRAN = _LASTTRAN != default(DateTime) ? _LASTTRAN : default(DateTime?);
            }

            set
            {
                SetValue(ref _LASTTRAN, value, "LASTTRAN");
            }
        }
        [Display(Name = "lastbill")]
        public DateTime? LASTBILL
        {
            get
            {
                // Same placeholder handling as LASTTRAN: a stored default(DateTime) is overwritten
                // with null without SetValue, and every other value, null included, is returned
                // unchanged.
                return _LASTBILL = _LASTBILL != default(DateTime) ? _LASTBILL : default(DateTime?);
            }

            set
            {
                SetValue(ref _LASTBILL, value, "LASTBILL");
            }
        }
        [Display(Name = "issuedate")]
        public DateTime ISSUEDATE
        {
            get
            {
                // Same fallback as EXECUTIONDATE: the default value reads as today, and any other
                // value is truncated to its date.
                return _ISSUEDATE == default(DateTime) ? DateTime.Today : _ISSUEDATE.Date;
            }

            set
            {
                SetValue(ref _ISSUEDATE, value, "ISSUEDATE");
            }
        }
        [Display(Name = "slipno")]
        public long? SLIPNO
        {
            get
            {
                // A stored 0 reads as null, but the field itself keeps the 0; null also reads as
                // null, since null != 0 is true and the null field is returned, while a number
                // such as 42 comes back unchanged.
                return _SLIPNO != 0 ? _SLIPNO : default(long?);
            }

            set
            {
                SetValue(ref _SLIPNO, value, "SLIPNO");
            }
        }
        [Display(Name = "ldfinance")]
        public double? LDFINANCE
        {
            get
            {
                return _LDFINANCE;
            }

            set
            {
                SetValue(ref _LDFINANCE, value, "LDFINANCE");
            }
        }
        [Display(Name = "dpfinance")]
        public double? DPFINANCE
        {
            get
            {
                return _DPFINANCE;
            }

            set
            {
                SetValue(ref _DPFINANCE, value, "DPFINANCE");
            }
        }
        [Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }

            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }
        /// <summary>
        /// The on, off and inter-depository parts each have a numeric reason code paired with a
        /// text reason, all written through SetValue; these codes start at 0, while
        /// NTRANSFERREASONCODE in modClientInstruction starts at 1.
        /// </summary>
        [Display(Name = "nontransferreasoncode")]
        public int NONTRANSFERREASONCODE
        {
            get
            {
                return _NONTRANSFERREASONCODE;
            }

            set
            {
                SetValue(ref _NONTRANSFERREASONCODE, value, "NONTRANSFERREASONCODE");
            }
        }
        [Display(Name = "contransferreason")]
        public string CONTRANSFERREASON
        {
            get
            {
                return _CONTRANSFERREASON;
            }

            set
            {
                SetValue(ref _CONTRANSFERREASON, value, "CONTRANSFERREASON");
            }
        }
        [Display(Name = "nofftransferreasoncode")]
        public int NOFFTRANSFERREASONCODE
        {
            get
            {
                return _NOFFTRANSFERREASONCODE;
            }

            set
            {
                SetValue(ref _NOFFTRANSFERREASONCODE, value, "NOFFTRANSFERREASONCODE");
            }
        }
        [Display(Name = "cofftransferreason")]
        public string COFFTRANSFERREASON
        {
            get
            {
                return _COFFTRANSFERREASON;
            }

            set
            {
                SetValue(ref _COFFTRANSFERREASON, value, "COFFTRANSFERREASON");
            }
        }
        [Display(Name = "nidtransferreasoncode")]
        public int NIDTRANSFERREASONCODE
        {
            get
            {
                return _NIDTRANSFERREASONCODE;
            }

            set
            {
                SetValue(ref _NIDTRANSFERREASONCODE, value, "NIDTRANSFERREASONCODE");
            }
        }
        [Display(Name = "cidtransferreason")]
        public string CIDTRANSFERREASON
        {
            get
            {
                return _CIDTRANSFERREASON;
            }

            set
            {
                SetValue(ref _CIDTRANSFERREASON, value, "CIDTRANSFERREASON");
            }
        }
        [Display(Name = "onconsidarationamount")]
        public long ONCONSIDARATIONAMOUNT
        {
            get
            {
                return _ONCONSIDARATIONAMOUNT;
            }

            set
            {
                SetValue(ref _ONCONSIDARATIONAMOUNT, value, "ONCONSIDARATIONAMOUNT");
            }
        }
        [Display(Name = "offconsidarationamount")]
        public long OFFCONSIDARATIONAMOUNT
        {
            get
            {
                return _OFFCONSIDARATIONAMOUNT;
            }

            set
            {
                SetValue(ref _OFFCONSIDARATIONAMOUNT, value, "OFFCONSIDARATIONAMOUNT");
            }
        }
        [Display(Name = "idconsidarationamount")]
        public long IDCONSIDARATIONAMOUNT
        {
            get
            {
                return _IDCONSIDARATIONAMOUNT;
            }

            set
            {
                SetValue(ref _IDCONSIDARATIONAMOUNT, value, "IDCONSIDARATIONAMOUNT");
            }
        }
        /// <summary>
        /// Reads and writes the field directly without SetValue, so replacing the whole details
        /// object never goes through that helper; the same holds for the Off and Inter properties
        /// below.
        /// </summary>
        public modBuyersDetails modbuyersdetailsOn
        {
            get { return modClientBuyersDetailsOn; }
            set { modClientBuyersDetailsOn = value; }
        }
        public modBuyersDetails modbuyersdetailsOff
        {
            get { return modClientBuyersDetailsOff; }
            set { modClientBuyersDetailsOff = value; }
        }
        public modBuyersDetails modbuyersdetailsInter
        {
            get { return modClientBuyersDetailsInter; }
            set { modClientBuyersDetailsInter = value; }
        }

        /// <summary>
        /// Although it is declared after the properties, this initialiser runs before any
        /// constructor body, so INSTRUCTIONMODEID reads 1 on a fresh instance.
        /// </summary>
        private int _INSTRUCTIONMODEID = 1;
    }
}
