/*
 * Carries one instruction row for a SELVOTEC report, with transaction, security, client, transfer,
 * quantity, value, market and settlement fields. Every property stores its value through the
 * inherited SetValue under its upper-case name, while its Display attribute uses the lower-case
 * form, so a label taken from Display reads like cserialno. No property is computed from another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
   public class modSELVOTECInstruction : Settings.modBase<modSELVOTECInstruction>
    {
        #region Constructor
        /// <summary>
        /// Adds no setup of its own; fields keep their type defaults until set.
        /// </summary>
        public modSELVOTECInstruction()
        {

        }
        #endregion Constructor

        #region Declarations

        /// <summary>
        /// The serial number is text here, so ordering and matching on it are textual, and values
        /// that differ only by leading zeros stay distinct, such as "07" and "7".
        /// </summary>
        private string _CSERIALNO;               
        /// <summary>
        /// Non-nullable, so an unset transaction date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;       
        /// <summary>
        /// A long; an unset transaction number reads as 0, which cannot be told apart from a real
        /// 0.
        /// </summary>
        private long _NNSDLDPMTRANSACTIONNO;    
        private string _CISINCODE;               
        private string _CISINNAME;               
        private string _CCLIENTBOID;             
        private string _CCLIENTNAME;             
        /// <summary>
        /// The spelling CTRANSFEREDTO is shared by the property, the SetValue string and the
        /// Display name, so all three must change together.
        /// </summary>
        private string _CTRANSFEREDTO;           
        /// <summary>
        /// Free text; this class neither limits its values nor uses it to sign NQUANTITY, so the
        /// quantity stays as given whatever this holds.
        /// </summary>
        private string _CDRCR;                   
        private double _NQUANTITY;                
        /// <summary>
        /// Stored as given rather than computed from NQUANTITY; both are doubles that read 0 when
        /// unset.
        /// </summary>
        private double _MARKETVALUE;              
        private string _CMARKETCODE;             
        private string _CSETTLEMENTNO;           
        private string _CCMBPID;                 
        #endregion Declarations

        #region Property Declarations

        [Display(Name = "cserialno")]
        public string CSERIALNO                 
        {
            get { return _CSERIALNO; }
            set { SetValue<string>(ref _CSERIALNO, value,"CSERIALNO"); }
        }
        [Display(Name = "dtransactiondate")]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue<DateTime>(ref _DTRANSACTIONDATE, value,"DTRANSACTIONDATE"); }
        }
        [Display(Name = "nnsdldpmtransactionno")]
        public long NNSDLDPMTRANSACTIONNO       
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue<long>(ref _NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); }
        }
        [Display(Name = "cisincode")]
        public string CISINCODE                 
        {
            get { return _CISINCODE; }
            set { SetValue<string>(ref _CISINCODE, value, "CISINCODE"); }
        }
        [Display(Name = "cisinname")]
        public string CISINNAME                 
        {
            get { return _CISINNAME; }
            set { SetValue<string>(ref _CISINNAME, value, "CISINNAME"); }
        }
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID               
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "cclientname")]
        public string CCLIENTNAME               
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "ctransferedto")]
        public string CTRANSFEREDTO             
        {
            get { return _CTRANSFEREDTO; }
            set { SetValue<string>(ref _CTRANSFEREDTO, value, "CTRANSFEREDTO"); }
        }
        [Display(Name = "cdrcr")]
        public string CDRCR                     
        {
            get { return _CDRCR; }
            set { SetValue<string>(ref _CDRCR, value, "CDRCR"); }
        }
        [Display(Name = "nquantity")]
        public double NQUANTITY                  
        {
            get { return _NQUANTITY; }
            set { SetValue<double>(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        [Display(Name = "marketvalue")]
        public double MARKETVALUE                 
        {
            get { return _MARKETVALUE; }
            set { SetValue<double>(ref _MARKETVALUE, value, "MARKETVALUE"); }
        }
        [Display(Name = "cmarketcode")]
        public string CMARKETCODE               
        {
            get { return _CMARKETCODE; }
            set { SetValue<string>(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }
        [Display(Name = "csettlementno")]
        public string CSETTLEMENTNO             
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue<string>(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }
        [Display(Name = "ccmbpid")]
        public string CCMBPID                   
        {
            get { return _CCMBPID; }
            set { SetValue<string>(ref _CCMBPID, value, "CCMBPID"); }
        }

        #endregion Property Declarations
    }
}
