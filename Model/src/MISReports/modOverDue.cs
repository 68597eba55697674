/*
 * Carries one overdue instruction row for a report, covering client, security, dates, market and
 * settlement details, workflow users, status and quantity. Every property stores its value through
 * the inherited SetValue under its own name, and no value is computed from another. Each Display
 * attribute repeats the property name itself, so any label drawn from it is the raw upper-case
 * name rather than a readable caption.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modOverDue : Settings.modBase<modOverDue>
    {
        #region Constructor
        /// <summary>
        /// Adds no setup of its own; every field keeps its type's default until the loader sets it.
        /// </summary>
        public modOverDue()
        {

        }
        #endregion Constructor

        #region Declarations

        private string _CCLIENTBOID;    
        private string _CCLIENTNAME;    
        /// <summary>
        /// A long, unlike the string serial in modSELVOTECInstruction. A row without a serial reads as
        /// 0.
        /// </summary>
        private long _NSERIALNO;        
        /// <summary>
        /// Both dates are nullable, so a row that lacks either date holds null here instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATEOFISSUE;  
        private DateTime? _DEXECUTIONDATE;
        private string _CISINCODE;      
        private string _CCOMPANYNAME;    
        private string _CMARKETCODE;    
        private string _CMARKETTYPEDESC;
        /// <summary>
        /// The settlement number is text, so leading zeros and mixed characters survive; compare it
        /// as a string, not as a number.
        /// </summary>
        private string _CSETTLEMENTNO;  
        /// <summary>
        /// An int, so a batch number above 2147483647 cannot be held, and a missing batch reads as
        /// 0.
        /// </summary>
        private int _NBATCHNO;         
        private string _CBRANCHCODE;    
        private string _CINSTRUCTION;   
        /// <summary>
        /// Maker, checker and rechecker are three separate user fields; nothing here checks that
        /// they differ or that they are filled in any order.
        /// </summary>
        private string _CMAKER;         
        private string _CCHECKER;       
        private string _CRECHECKER;     
        /// <summary>
        /// Status is free text; this class enforces no set of allowed values.
        /// </summary>
        private string _CTRANSSTATUS;   
        /// <summary>
        /// A double, so an unset quantity reads as 0 and fractional quantities are kept.
        /// </summary>
        private double _NQUANTITY;        
        #endregion Declarations

        #region Property Declarations

        /// <summary>
        /// As on every property here, the Display name equals the property name, so a grid using it
        /// shows CCLIENTBOID rather than a caption.
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "NSERIALNO")]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue<long>(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        [Display(Name = "DDATEOFISSUE")]
        public DateTime? DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue<DateTime?>(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        [Display(Name = "DEXECUTIONDATE")]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue<DateTime?>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue<string>(ref _CISINCODE, value, "CISINCODE"); }
        }
        [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue<string>(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        [Display(Name = "CMARKETCODE")]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue<string>(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }
        [Display(Name = "CMARKETTYPEDESC")]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue<string>(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }
        [Display(Name = "CSETTLEMENTNO")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue<string>(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }
        [Display(Name = "NBATCHNO")]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue<int>(ref _NBATCHNO, value, "NBATCHNO"); }
        }
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        [Display(Name = "CINSTRUCTION")]
        public string CINSTRUCTION
        {
            get { return _CINSTRUCTION; }
            set { SetValue<string>(ref _CINSTRUCTION, value, "CINSTRUCTION"); }
        }
        [Display(Name = "CMAKER")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
        [Display(Name = "CCHECKER")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue<string>(ref _CCHECKER, value, "CCHECKER"); }
        }
        [Display(Name = "CRECHECKER")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue<string>(ref _CRECHECKER, value, "CRECHECKER"); }
        }
        [Display(Name = "CTRANSSTATUS")]
        public string CTRANSSTATUS
        {
            get { return _CTRANSSTATUS; }
            set { SetValue<string>(ref _CTRANSSTATUS, value, "CTRANSSTATUS"); }
        }
        [Display(Name = "NQUANTITY")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue<double>(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        #endregion Property Declarations
    }
}
