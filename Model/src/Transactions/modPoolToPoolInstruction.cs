/*
 * Carries the client, instruction and file details for one pool-to-pool instruction entry as
 * bindable properties, with no methods of its own. Every property setter hands its backing field,
 * the new value and a name string to the base SetValue. Most getters return the stored value
 * unchanged, but several normalise on read. Issue and execution dates fall back to today and drop
 * their time, a zero slip number reads as null, and the three market file-name properties return
 * fixed names. Two string setters blank out one literal before storing it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
     public class modPoolToPoolInstruction : modBase<modCMPoolTransferInstruction>
    {
        /// <summary>
        /// Backing fields for most of the properties below; a few others are declared beside their
        /// own property further down.
        /// </summary>
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _STATUSCODE;
        private string _DORMANT;
        private string _CLIENTSTATUS;
        private string _LASTTRAN;
        private string _LASTBILL;
        private Nullable<long> _SLIPNO;
        private double _DPFINANCE;
        private double _TOTALQUANTITY;
        private int _NOOFINSTRUCTION;
        private string _FINANCIALBALANCEDP;
        private Nullable<DateTime> _ENTRYDATE;
        private DateTime _ISSUEDATE;
        private DateTime _EXECUTIONDATE;
        private string _INSTRUCTIONMODE;
        private string[] _totalqty;
        private int _CLIENTSTATUSCODE;
        private string _RESULTMESSAGE;
        private string _CACTION;
        private int _NTRANCTIONNOEDIT;
        private string _CONMARKETFILENAME;
        private string _COFFMARKETFILENAME;
        private string _CINTERDEPOSITORYFILENAME;
        private int _NOPTION;
        private string _CLDCONNECTION;
        [Display(Name = "cldconnection")]
        public string CLDCONNECTION
        {
            get { return _CLDCONNECTION; }
            set { SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION"); }
        }   

        /// <summary>
        /// Entry date is nullable and hidden from generated columns. Unlike ISSUEDATE and
        /// EXECUTIONDATE, it returns whatever was stored, including null, with no fallback to
        /// today.
        /// </summary>
        [Display(Name = "Entry Date", AutoGenerateField = false)]
        public Nullable<DateTime> ENTRYDATE
        {
            get { return _ENTRYDATE; }
            set { SetValue(ref _ENTRYDATE, value, "ENTRYDATE"); }
        }
        public int NOPTION
        {
            get { return _NOPTION; }
            set { SetValue(ref _NOPTION, value, "NOPTION"); }
        }
        /// <summary>
        /// The getter always returns a fixed file name. A value written is still passed through
        /// SetValue into _CONMARKETFILENAME, but this property never reads it back. The next two
        /// file-name properties follow the same pattern with their own fixed names.
        /// </summary>
        [Display(Name = "conmarketfilename")]
        public string CONMARKETFILENAME
        {
            get { return "ClientOnMarket"; }
            set { SetValue(ref _CONMARKETFILENAME, value, "CONMARKETFILENAME"); }
        }

        [Display(Name = "coffmarketfilename")]
        public string COFFMARKETFILENAME
        {
            get { return "ClientOffMarket"; }
            set { SetValue(ref _COFFMARKETFILENAME, value, "COFFMARKETFILENAME"); }
        }

        [Display(Name = "cinterdepositoryfilename")]
        public string CINTERDEPOSITORYFILENAME
        {
            get { return "ClientInterdepository"; }
            set { SetValue(ref _CINTERDEPOSITORYFILENAME, value, "CINTERDEPOSITORYFILENAME"); }
        }

        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
        /// <summary>
        /// ScannedImage is a public field, not a property, so assignments to it bypass SetValue
        /// entirely.
        /// </summary>
        public byte[] ScannedImage;

        [Display(Name = "ntranctionnoedit")]
        public int NTRANCTIONNOEDIT
        {
            get { return _NTRANCTIONNOEDIT; }
            set { SetValue(ref _NTRANCTIONNOEDIT, value, "NTRANCTIONNOEDIT"); }
        }

        [Display(Name = "INSTRUCTIONMODEID")]
        public int INSTRUCTIONMODEID
        {
            get { return _INSTRUCTIONMODEID; }
            set { SetValue(ref _INSTRUCTIONMODEID, value, "INSTRUCTIONMODEID"); }
        }
        /// <summary>
        /// Initialised to 1, so an instance that never has INSTRUCTIONMODEID set reports 1 rather
        /// than 0.
        /// </summary>
        private int _INSTRUCTIONMODEID = 1;

        [Display(Name = "RESULTMESSAGE")]
        public string RESULTMESSAGE
        {
            get { return _RESULTMESSAGE; }
            set { SetValue(ref _RESULTMESSAGE, value, "RESULTMESSAGE"); }
        }

        [Display(Name = "FINANCIALBALANCEDP")]
        public string FINANCIALBALANCEDP
        {
            get { return _FINANCIALBALANCEDP; }
            set { SetValue(ref _FINANCIALBALANCEDP, value, "FINANCIALBALANCEDP"); }
        }

        public int CLIENTSTATUSCODE
        {
            get { return _CLIENTSTATUSCODE; }
            set { SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE"); }
        }

        /// <summary>
        /// Reading always yields a new empty array, whatever was last assigned; values written are
        /// kept only in _totalqty.
        /// </summary>
        [Display(Name = "totalqty")]
        public string[] TOTALQTYINSTRUCTION
        {
            get { return new string[] { }; }
            set { SetValue(ref _totalqty, value, "totalqty"); }
        }

        [Display(Name = "INSTRUCTIONMODE")]
        public string INSTRUCTIONMODE
        {
            get { return _INSTRUCTIONMODE; }
            set { SetValue(ref _INSTRUCTIONMODE, value, "INSTRUCTIONMODE"); }
        }

        [Display(Name = "noofinstruction")]
        public int NOOFINSTRUCTION
        {
            get { return _NOOFINSTRUCTION; }
            set { SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION"); }
        }

        [Display(Name = "totalquantity")]
        public double TOTALQUANTITY
        {
            get { return _TOTALQUANTITY; }
            set { SetValue(ref _TOTALQUANTITY, value, "TOTALQUANTITY"); }
        }

        /// <summary>
        /// When nothing has been set, the backing field holds default(DateTime) and the getter
        /// substitutes today's date. Otherwise it returns only the date part, so a value stored
        /// with a time of 15:30 reads back as midnight of that same day.
        /// </summary>
        [Display(Name = "entrydate")]
        public DateTime EXECUTIONDATE
        {
            get { return (_EXECUTIONDATE == default(DateTime)) ? DateTime.Today : _EXECUTIONDATE.Date; }
            set { SetValue(ref _EXECUTIONDATE, value, "EXECUTIONDATE"); }
        }

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "statuscode")]
        public string STATUSCODE
        {
            get { return _STATUSCODE; }
            set { SetValue(ref _STATUSCODE, value, "STATUSCODE"); }
        }

        [Display(Name = "DORMANT")]
        public string DORMANT
        {
            get { return _DORMANT; }
            set { SetValue(ref _DORMANT, value, "DORMANT"); }
        }

        [Display(Name = "clientstatus")]
        public string CLIENTSTATUS
        {
            get { return _CLIENTSTATUS; }
            set { SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS"); }
        }

        [Display(Name = "lasttran")]
        public string LASTTRAN
        {
            get { return _LASTTRAN; }
            // The one literal compared here is stored as an empty string instead, so this property
            // never holds it. Any other value, null included, is stored as given. LASTBILL below
            // applies the same rule.
            set { if (value == "99/99/9999") value = string.Empty; SetValue(ref _LASTTRAN, value, "LASTTRAN"); }
        }

        [Display(Name = "lastbill")]
        public string LASTBILL
        {
            get { return _LASTBILL; }
            set { if (value == "99/99/9999") value = string.Empty; SetValue(ref _LASTBILL, value, "LASTBILL"); }
        }

        [Display(Name = "issuedate")]
        public DateTime ISSUEDATE
        {
            // Same rule as EXECUTIONDATE: an unset value reads as today, and a set value reads as
            // its date part only.
            get { return (_ISSUEDATE == default(DateTime)) ? DateTime.Today : _ISSUEDATE.Date; }
            set { SetValue(ref _ISSUEDATE, value, "ISSUEDATE"); }
        }

        [Display(Name = "slipno")]
        public Nullable<long> SLIPNO
        {
            // A stored 0 reads back as null, so zero and null look the same to callers; writing 0
            // or null both read as null, while 4521 reads as 4521.
            get { return _SLIPNO == 0 ? null : _SLIPNO; }
            set { SetValue(ref _SLIPNO, value, "SLIPNO"); }
        }

        [Display(Name = "dpfinance")]
        public double DPFINANCE
        {
            get { return _DPFINANCE; }
            set { SetValue(ref _DPFINANCE, value, "DPFINANCE"); }
        }
        [Display(Name = "CFILENAME")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
        private string _CFILENAME;

        [Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX
        {
            get { return _CSERIALNOPFX; }
            set { SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX"); }
        }
        private string _CSERIALNOPFX;
    }
}
