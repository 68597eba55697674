/*
 * Holds the fields of a client close instruction: each property reads its private backing field
 * and writes through the inherited SetValue together with its own name. Several getters do not
 * simply echo the field. Two nullable dates turn the minimum DateTime into null, and two other
 * dates fall back to today and drop the time of day. The slip number and the three file name
 * properties always return fixed text. Display attributes give the lower-case name DataAnnotations
 * reports for each property.
 */
namespace Model.Transactions
{
    using Settings;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Property container with no methods of its own; its getters carry all the defaulting rules,
    /// so changing a getter changes what every reader of this model gets back.
    /// </summary>
    public class modClientCloseInstruction : modBase<modClientCloseInstruction>
    {

        #region Fields

        #region Property


        [Display(Name = "cldconnection")]
        public string CLDCONNECTION
        {
            get { return _CLDCONNECTION; }
            set { SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION"); }
        }

        [Display(Name = "slipno")]
        public string SLIPNO
        {
            // Reads always yield the fixed text "-1" whatever has been assigned; an assigned value
            // is kept only in _SLIPNO.
            get { return "-1"; }
            set { SetValue(ref _SLIPNO, value, "SLIPNO"); }
        }

        /// <summary>
        /// Instruction mode starts at 1 for a new instance, so INSTRUCTIONMODEID reads 1 until
        /// something assigns it.
        /// </summary>
        private int _INSTRUCTIONMODEID=1;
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

        [Display(Name = "cstatuscode")]
        public string CSTATUSCODE
        {
            get { return _CSTATUSCODE; }
            set { SetValue(ref _CSTATUSCODE, value, "CSTATUSCODE"); }
        }

        [Display(Name = "cnoofinstandtotqty")]
        public string CNOOFINSTANDTOTQTY
        {

            get { return _CNOOFINSTANDTOTQTY; }
            set { SetValue(ref _CNOOFINSTANDTOTQTY, value, "CNOOFINSTANDTOTQTY"); }
        }

        [Display(Name = "ndpfinance")]
        public double NDPFINANCE
        {
            get { return _NDPFINANCE; }
            set { SetValue(ref _NDPFINANCE, value, "NDPFINANCE"); }
        }

        [Display(Name = "cdormant")]
        public string CDORMANT
        {
            get { return _CDORMANT; }
            set { SetValue(ref _CDORMANT, value, "CDORMANT"); }
        }



        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        [Display(Name = "lasttran")]
        public DateTime? LASTTRAN
        {
            // A stored minimum DateTime is written back into the field as null and returned as
            // null; an already null field stays null because the lifted comparison with a non-null
            // value is false, and any other date passes through.
            get { return _LASTTRAN = _LASTTRAN == default(DateTime) ? null as DateTime? : _LASTTRAN; }
            set { SetValue(ref _LASTTRAN, value, "LASTTRAN"); }
        }

        [Display(Name = "lastbill")]
        public DateTime? LASTBILL
        {
            // Same rule as LASTTRAN: the minimum DateTime is reset to null in the field itself
            // when read.
            get { return _LASTBILL = _LASTBILL == default(DateTime) ? null as DateTime? : _LASTBILL; }
            set { SetValue(ref _LASTBILL, value, "LASTBILL"); }
        }

        [Display(Name = "nldfinance")]
        public double NLDFINANCE
        {
            get { return _NLDFINANCE; }
            set { SetValue(ref _NLDFINANCE, value, "NLDFINANCE"); }
        }



        /// <summary>
        /// This property and CACTION carry no Display attribute, so DataAnnotations reports no
        /// display name for them.
        /// </summary>
        public int CLIENTSTATUSCODE
        {
            get { return _CLIENTSTATUSCODE; }
            set { SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE"); }
        }

        [Display(Name = "clientstatus")]
        public string CLIENTSTATUS
        { 
            get { return _CLIENTSTATUS; }
            set { SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS"); }
        }


        [Display(Name = "noofinstruction")]
        public int? NOOFINSTRUCTION
        {
            get { return _NOOFINSTRUCTION; }
            set { SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION"); }
        }


        [Display(Name = "totalquantity")]
        public double? TOTALQUANTITY
        {
            get { return _TOTALQUANTITY; }
            set { SetValue(ref _TOTALQUANTITY, value, "TOTALQUANTITY"); }
        }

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

        [Display(Name = "FINANCIALBALANCELD")]
        public string FINANCIALBALANCELD
        {
            get { return _FINANCIALBALANCELD; }
            set { SetValue(ref _FINANCIALBALANCELD, value, "FINANCIALBALANCELD"); }
        }

        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        [Display(Name = "executiondate")]
        public DateTime EXECUTIONDATE
        {
            // An unset value reads as today's date; a set value comes back with its time part
            // stripped, so a value at 14:30 reads as midnight of that same day, while the field
            // itself still keeps the time.
            get { return _EXECUTIONDATE == default(DateTime) ? DateTime.Today : _EXECUTIONDATE.Date; }
            set { SetValue(ref _EXECUTIONDATE, value, "EXECUTIONDATE"); }
        }

        [Display(Name = "issuedate")]
        public DateTime ISSUEDATE
        {
            // Same fallback as EXECUTIONDATE: unset means today, otherwise only the date part is
            // returned.
            get { return _ISSUEDATE == default(DateTime) ? DateTime.Today : _ISSUEDATE.Date; }
            set { SetValue(ref _ISSUEDATE, value, "ISSUEDATE"); }
        }

        /// <summary>
        /// AutoGenerateField = false keeps this property out of automatically generated fields;
        /// unlike LASTTRAN, no minimum-date-to-null conversion happens on read.
        /// </summary>
        [Display(Name = "Entry Date", AutoGenerateField = false)]
        public DateTime? ENTRYDATE
        {
            get { return _ENTRYDATE; }
            set { SetValue(ref _ENTRYDATE, value, "ENTRYDATE"); }
        }

        [Display(Name = "conmarketfilename")]
        public string CCLOSEONMARKETFILENAME
        {
            // Each of the three file name getters returns its own fixed text; assigned values go
            // to their backing fields but never change what is read.
            get { return "ClientCloseOnMarket"; }
            set { SetValue(ref _CONMARKETFILENAME, value, "CCLOSEONMARKETFILENAME"); }
        }

        [Display(Name = "coffmarketfilename")]
        public string CCLOSEOFFMARKETFILENAME
        {
            get { return "ClientCloseOffMarket"; }
            set { SetValue(ref _COFFMARKETFILENAME, value, "CCLOSEOFFMARKETFILENAME"); }
        }

        [Display(Name = "cinterdepositoryfilename")]
        public string CCLOSEINTERDEPOSITORYFILENAME
        {
            get { return "ClientCloseInterdepository"; }
            set { SetValue(ref _CINTERDEPOSITORYFILENAME, value, "CCLOSEINTERDEPOSITORYFILENAME"); }
        }
          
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

        string _CCLIENTBOID;
        string _CCLIENTNAME;
        string _CSTATUSCODE;
        string _CNOOFINSTANDTOTQTY;
        double _NDPFINANCE;
        string _CDORMANT;
        string _CSTATUS;
        DateTime? _LASTTRAN;
        DateTime? _LASTBILL;
        string _CLIENTSTATUS;
        double _NLDFINANCE;
        int _CLIENTSTATUSCODE;
        int? _NOOFINSTRUCTION;
        double? _TOTALQUANTITY;
        string _RESULTMESSAGE;
        string _FINANCIALBALANCEDP;
        string _FINANCIALBALANCELD;
        string _CACTION;
        DateTime? _ENTRYDATE;
        DateTime _ISSUEDATE;
        DateTime _EXECUTIONDATE;
        string _SLIPNO;
        string _CONMARKETFILENAME;
        string _COFFMARKETFILENAME;
        string _CINTERDEPOSITORYFILENAME;
        int _NTRANCTIONNOEDIT;
        string _CLDCONNECTION;
        /// <summary>
        /// Raw image bytes held as a public field, so assigning it bypasses SetValue, unlike every
        /// property in this class.
        /// </summary>
        public byte[] ScannedImage;

        [Display(Name = "TRANSFERREASON")]
        public int TRANSFERREASON
        {
            get { return _TRANSFERREASON; }
            set { SetValue(ref _TRANSFERREASON, value, "TRANSFERREASON"); }
        }

        /// <summary>
        /// Backing field for TRANSFERREASON; it reads 0 until a value is assigned.
        /// </summary>
        int _TRANSFERREASON;
        #endregion
        #endregion
    }
}
