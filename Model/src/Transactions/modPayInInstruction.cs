/*
 * Holds a pay-in instruction header: the client and its status, the from-side and to-side market
 * and settlement fields, counts and totals, slip number, dates, transfer reason and format values,
 * and a result message. Most properties simply store through SetValue under their own name. A few
 * shape values: DPFINANCE derives the CreditDebit marker, ENTRYDATE reads unset or sentinel dates
 * as null, and issue date, execution date and mode id start from non-default initial values. The
 * scanned image bypasses this pattern as a plain public field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// Pay-in instruction header: client, from and to market with settlement data, counts and
    /// totals, status, and transfer details. It adds no validation of its own beyond the base
    /// class.
    /// </summary>
    public class modPayInInstruction : modBase<modPayInInstruction>
    {
        #region Declarations

        private String _CCLIENTBOID;

        private String _CCLIENTNAME;

        private String _CSTATUSCODE;

        /// <summary>
        /// A string kept apart from NOOFINSTRUCTION and TOTALQUANTITY. Nothing in this class builds
        /// it from them, so it changes only when it is assigned directly.
        /// </summary>
        private String _CNOOFINST_TOTQTY;

        /// <summary>
        /// Nullable, so "no amount" can be told apart from zero. Only a non-null assignment
        /// refreshes CreditDebit.
        /// </summary>
        private Double? _DPFINANCE;

        private DateTime? _ENTRYDATE;

        private Int64? _NSLIPNO;

        private Int32? _NOOFINSTRUCTION;

        private Double? _TOTALQUANTITY;

        private String _CDormant;

        private String _ClientStatus;

        private String _CLasttran;

        private String _CLastbill;

        /// <summary>
        /// An int stored separately from the string ClientStatus. Setting one never updates the
        /// other.
        /// </summary>
        private Int32 _CLIENTSTATUSCODE;

        private String _CFILENAME;

        private String _CLDCONNECTION;

        private Int64 _NTRANCTIONNOEDIT;

        /// <summary>
        /// Kept separate from _INSTRUCTIONMODEID. The type starts at 0, while the mode id starts at
        /// 1.
        /// </summary>
        private Int32 _INSTRUCTIONTYPE;

        /// <summary>
        /// A public field rather than a property, so assigning it raises no change notification
        /// through SetValue.
        /// </summary>
        public Byte[] ScannedImage;

        private String _CRESULTMESSAGE;

        private String _CFROMMARKETTYPE;

        private String _CFROMMARKETCODE;

        private String _CMARKETTYPEDESC;

        private String _CFROMSETTLEMENTNO;

        private String _CTOMARKETTYPE;

        private String _CTOMARKETCODE;

        private String _CTOMARKETTYPEDESC;

        private String _CTOSETTLEMENTNO;

        /// <summary>
        /// Written by the DPFINANCE setter and also settable on its own, so a direct assignment can
        /// leave it out of step with DPFINANCE.
        /// </summary>
        private string _CreditDebit;

        private int _NTRANSFERREASONCODE;

        private string _CDISFORMAT;

        private string _CSERIALNOPFX;

        private string _CTRANSFERREASON;

        /// <summary>
        /// A non-nullable double, so an unset amount reads as 0 rather than null.
        /// </summary>
        private Double _CONSIDARATIONAMOUNT;

        #endregion

        [Display(Name = "From Market Type")]
        public string CFROMMARKETTYPE
        {
            get { return _CFROMMARKETTYPE; }
            set { SetValue(ref _CFROMMARKETTYPE, value, "CFROMMARKETTYPE"); }
        }

        /// <summary>
        /// Carries the same display name as CTOMARKETCODE. The settlement numbers and type
        /// descriptions share names the same way, so only the property name tells the from side
        /// from the to side.
        /// </summary>
        [Display(Name = "cmarketcode")]
        public String CFROMMARKETCODE
        {
            get { return _CFROMMARKETCODE; }
            set { SetValue(ref _CFROMMARKETCODE, value, "CFROMMARKETCODE"); }
        }

        /// <summary>
        /// Backed by _CMARKETTYPEDESC, while the "to" side uses its own _CTOMARKETTYPEDESC, so the
        /// two descriptions are stored separately.
        /// </summary>
        [Display(Name = "cmarkettypedesc")]
        public String CFROMMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            // The name given to SetValue matches the property, CFROMMARKETTYPEDESC, not the
            // backing field's name.
            set { SetValue(ref _CMARKETTYPEDESC, value, "CFROMMARKETTYPEDESC"); }
        }

        [Display(Name = "csettlementno")]
        public String CFROMSETTLEMENTNO
        {
            get { return _CFROMSETTLEMENTNO; }
            set { SetValue(ref _CFROMSETTLEMENTNO, value, "CFROMSETTLEMENTNO"); }
        }
        
        [Display(Name = "To Market Type")]
        public string CTOMARKETTYPE
        {
            get { return _CTOMARKETTYPE; }
            set { SetValue(ref _CTOMARKETTYPE, value, "CTOMARKETTYPE"); }
        }

        [Display(Name = "cmarketcode")]
        public String CTOMARKETCODE
        {
            get { return _CTOMARKETCODE; }
            set { SetValue(ref _CTOMARKETCODE, value, "CTOMARKETCODE"); }
        }

        [Display(Name = "cmarkettypedesc")]
        public String CTOMARKETTYPEDESC
        {
            get { return _CTOMARKETTYPEDESC; }
            set { SetValue(ref _CTOMARKETTYPEDESC, value, "CTOMARKETTYPEDESC"); }
        }

        [Display(Name = "csettlementno")]
        public String CTOSETTLEMENTNO
        {
            get { return _CTOSETTLEMENTNO; }
            set { SetValue(ref _CTOSETTLEMENTNO, value, "CTOSETTLEMENTNO"); }
        }

        /// <summary>
        /// Has no Display attribute, unlike most properties here. CLIENTSTATUSCODE is the other
        /// such property.
        /// </summary>
        public String CRESULTMESSAGE
        {
            get { return _CRESULTMESSAGE; }
            set { SetValue(ref _CRESULTMESSAGE, value, "CRESULTMESSAGE"); }
        }
                
        [Display(Name = "NTRANCTIONNOEDIT")]
        public Int64 NTRANCTIONNOEDIT
        {
            get { return _NTRANCTIONNOEDIT; }
            set { SetValue(ref _NTRANCTIONNOEDIT, value, "NTRANCTIONNOEDIT"); }
        }
        
        [Display(Name = "INSTRUCTIONTYPE")]
        public int INSTRUCTIONTYPE
        {
            get { return _INSTRUCTIONTYPE; }
            set { SetValue(ref _INSTRUCTIONTYPE, value, "INSTRUCTIONTYPE"); }
        }

        [Display(Name = "cldconnection")]
        public String CLDCONNECTION
        {
            get { return _CLDCONNECTION; }
            set { SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION"); }
        }

        [Display(Name = "CFILENAME")]
        public String CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// Issue and execution dates start from DefaultValue.Date rather than DateTime.MinValue.
        /// </summary>
        private DateTime _DISSUEDATE = DefaultValue.Date;

        /// <summary>
        /// Both dates start from the same DefaultValue.Date, so a new instruction shows equal issue
        /// and execution dates until one is set.
        /// </summary>
        private DateTime _DEXECUTIONDATE = DefaultValue.Date;
        
        /// <summary>
        /// New instructions start with mode id 1 until it is set.
        /// </summary>
        private int _INSTRUCTIONMODEID = 1;

        [Display(Name = "INSTRUCTIONMODEID")]
        public int INSTRUCTIONMODEID
        {
            get { return _INSTRUCTIONMODEID; }
            set { SetValue(ref _INSTRUCTIONMODEID, value, "INSTRUCTIONMODEID"); }
        }

        [Display(Name = "NSLIPNO")]
        public Int64? NSLIPNO
        {
            // Nullable, so a new instruction has no slip number until one is assigned.
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        [Display(Name = "cclientboid")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cclientname")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cstatuscode")]
        public String CSTATUSCODE
        {
            get { return _CSTATUSCODE; }
            set { SetValue(ref _CSTATUSCODE, value, "CSTATUSCODE"); }
        }

        [Display(Name = "noofinstruction")]
        public Int32? NOOFINSTRUCTION
        {
            // Stays null until assigned and is not derived from any other property, TOTALQUANTITY
            // included.
            get { return _NOOFINSTRUCTION; }
            set { SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION"); }
        }

        [Display(Name = "totalquantity")]
        public Double? TOTALQUANTITY
        {
            get { return _TOTALQUANTITY; }
            set { SetValue(ref _TOTALQUANTITY, value, "TOTALQUANTITY"); }
        }

        [Display(Name = "cnoofinst_totqty")]
        public String CNOOFINST_TOTQTY
        {
            get { return _CNOOFINST_TOTQTY; }
            set { SetValue(ref _CNOOFINST_TOTQTY, value, "CNOOFINST_TOTQTY"); }
        }

        [Display(Name = "dpfinance")]
        public Double? DPFINANCE
        {
            get { return _DPFINANCE; }
            set
            {
                // The value is stored first. A null value leaves CreditDebit unchanged from its
                // previous value.
                SetValue(ref _DPFINANCE, value, "DPFINANCE");
                // For example, setting 100 gives "Dr", and then setting null leaves "Dr" in place
                // while DPFINANCE reads null. A NaN value is neither above nor below zero, so it
                // maps to the empty string.
                if (value.HasValue)
                {
                    // A positive value maps to "Dr", a negative value to "Cr", and zero to the
                    // empty string.
                    CreditDebit = value > 0.00 ? "Dr" : (value < 0.00 ? "Cr" : string.Empty);
                }
            }
        }
        /// <summary>
        /// Shares the display name "dpfinance" with DPFINANCE. Assigning this property never
        /// changes DPFINANCE.
        /// </summary>
        [Display(Name = "dpfinance")]
        public string CreditDebit
        {
            get { return _CreditDebit; }
            set { SetValue(ref _CreditDebit, value, "CreditDebit"); }
        }

        [Display(Name = "dissuedate")]
        public DateTime DISSUEDATE
        {
            // Starts at DefaultValue.Date, not MinValue, so unlike ENTRYDATE it never reads as an
            // unset date.
            get { return _DISSUEDATE; }
            set { SetValue(ref _DISSUEDATE, value, "DISSUEDATE"); }
        }

        [Display(Name = "DEXECUTIONDATE")]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        [Display(Name = "ENTRYDATE")]
        public DateTime? ENTRYDATE
        {
            // Reads as null both when the date is unset, meaning MinValue, and when its
            // culture-dependent string form equals the sentinel text "99/99/9999". Otherwise the
            // stored date is returned unchanged.
            get { return Convert.ToString(_ENTRYDATE) == "99/99/9999" || _ENTRYDATE == DateTime.MinValue ? null : _ENTRYDATE; }
            // The setter stores any value as given, MinValue included. Only the getter maps it to
            // null, so the field can hold MinValue while the property reads null.
            set { SetValue(ref _ENTRYDATE, value, "ENTRYDATE"); }            
        }

        [Display(Name = "cdormant")]
        public String CDormant
        {
            get { return _CDormant; }
            set { SetValue(ref _CDormant, value, "CDormant"); }
        }

        [Display(Name = "clientstatus")]
        public String ClientStatus
        {
            get { return _ClientStatus; }
            set { SetValue(ref _ClientStatus, value, "ClientStatus"); }
        }

        /// <summary>
        /// Has no Display attribute, and unlike the string status fields beside it, an unset value
        /// reads as 0.
        /// </summary>
        public int CLIENTSTATUSCODE
        {
            get { return _CLIENTSTATUSCODE; }
            set { SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE"); }
        }

        [Display(Name = "clasttran")]
        public String CLasttran
        {
            get { return _CLasttran; }
            set { SetValue(ref _CLasttran, value, "CLasttran"); }
        }

        [Display(Name = "clastbill")]
        public String CLastbill
        {
            get { return _CLastbill; }
            set { SetValue(ref _CLastbill, value, "CLastbill"); }
        }

        [Display(Name = "ctransferreason")]
        public string CTRANSFERREASON
        {
            get { return _CTRANSFERREASON; }
            set { SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON"); }
        }       
              
        [Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX
        {
            get { return _CSERIALNOPFX; }
            set { SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX"); }
        }

        [Display(Name = "CDISFORMAT")]
        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set { SetValue(ref _CDISFORMAT, value, "CDISFORMAT"); }
        }

        [Display(Name = "ntransferreasoncode")]
        public int NTRANSFERREASONCODE
        {
            get { return _NTRANSFERREASONCODE; }
            set { SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE"); }
        }

        [Display(Name = "considarationamount")]
        public double CONSIDARATIONAMOUNT
        {
            get { return _CONSIDARATIONAMOUNT; }
            set { SetValue(ref _CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT"); }
        }     
    }
}
