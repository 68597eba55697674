/*
 * Represents one row of slip reconciliation data, built on modBase<modSlipReconciliation>. It
 * holds slip and serial numbers, branch and mode codes, execution and issue dates, beneficial
 * owner details, market types and settlements, and the transfer reason and consideration amount.
 * It also carries the same instruction fields as modSlipBookBranch. Almost every property is a
 * plain stored value written through the inherited SetValue under its own name. The one link
 * between members is Select, which writes cRECO each time it is set, so code that toggles Select
 * also drives that flag string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Xml.Serialization;

namespace Model.Transactions
{
    public class modSlipReconciliation : modBase<modSlipReconciliation>
    {
        /// <summary>
        /// Every string field in the first block is set to null explicitly, so a row never filled
        /// in from data keeps null in each of them.
        /// </summary>
        [Display(Name = "cslipno")]
        public string cSLIPNO 
        {
            get { return _cSLIPNO; }
            set { SetValue(ref _cSLIPNO, value, "cSLIPNO"); }
        }
        private string _cSLIPNO = null;

        [Display(Name = "cit")]
        public string cIT
        {
            get { return _cIT; }
            set { SetValue(ref _cIT, value, "cIT"); }
        }
        private string _cIT = null;

        [Display(Name = "cbrcode")]
        public string cBRCODE
        {
            get { return _cBRCODE; }
            set { SetValue(ref _cBRCODE, value, "cBRCODE"); }
        }
        private string _cBRCODE = null;

        [Display(Name = "ccmode")]
        public string cCMODE
        {
            get { return _cCMODE; }
            set { SetValue(ref _cCMODE, value, "cCMODE"); }
        }
        private string _cCMODE = null;

        /// <summary>
        /// Nullable, so a missing execution date stays null instead of becoming DateTime.MinValue,
        /// unlike DINSTDATETIME further down.
        /// </summary>
        [Display(Name = "dexecdate")]
        public DateTime? dEXECDATE
        {
            get { return _dEXECDATE; }
            set { SetValue(ref _dEXECDATE, value, "dEXECDATE"); }
        }
        private DateTime? _dEXECDATE = null;

        [Display(Name = "cboid")]
        public string cBOID
        {
            get { return _cBOID; }
            set { SetValue(ref _cBOID, value, "cBOID"); }
        }
        private string _cBOID = null;

        [Display(Name = "cboname")]
        public string cBONAME
        {
            get { return _cBONAME; }
            set { SetValue(ref _cBONAME, value, "cBONAME"); }
        }
        private string _cBONAME = null;

        /// <summary>
        /// cFMKTTYPE and cFROMSETT sit on the "from" side, and cTMKTTYPE and cTOSETT on the "to"
        /// side. Each is stored on its own, with no check that the pairs agree.
        /// </summary>
        [Display(Name = "cfmkttype")]
        public string cFMKTTYPE
        {
            get { return _cFMKTTYPE; }
            set { SetValue(ref _cFMKTTYPE, value, "cFMKTTYPE"); }
        }
        private string _cFMKTTYPE = null;

        [Display(Name = "cfromsett")]
        public string cFROMSETT
        {
            get { return _cFROMSETT; }
            set { SetValue(ref _cFROMSETT, value, "cFROMSETT"); }
        }
        private string _cFROMSETT = null;

        [Display(Name = "ctmkttype")]
        public string cTMKTTYPE
        {
            get { return _cTMKTTYPE; }
            set { SetValue(ref _cTMKTTYPE, value, "cTMKTTYPE"); }
        }
        private string _cTMKTTYPE = null;

        [Display(Name = "ctosett")]
        public string cTOSETT
        {
            get { return _cTOSETT; }
            set { SetValue(ref _cTOSETT, value, "cTOSETT"); }
        }
        private string _cTOSETT = null;

        /// <summary>
        /// cRECO is normally written through Select as "Y" or "N", but it has its own public
        /// setter. Setting it directly does not change Select, so the two can differ if callers use
        /// both.
        /// </summary>
        [Display(Name = "creco")]
        public string cRECO
        {
            get { return _cRECO; }
            set { SetValue(ref _cRECO, value, "cRECO"); }
        }
        private string _cRECO = null;

        /// <summary>
        /// The backing field for Select starts false while cRECO starts null, so a new row reads as
        /// unselected before it has any flag string.
        /// </summary>
        private bool _Select = false;
        public bool Select
        {
            get { return _Select; }
            // Stores the flag first, then maps it to cRECO: true gives "Y" and false gives "N".
            // The mapping runs on every set, so assigning false to a fresh row changes cRECO from
            // null to "N" even though Select was already false.
            set { SetValue(ref _Select, value, "Select"); if (value) { cRECO = "Y"; } else { cRECO = "N"; } }
        }

        [Display(Name = "cserialno")]
        public string cSERIALNO
        {
            get { return _cSERIALNO; }
            set { SetValue(ref _cSERIALNO, value, "cSERIALNO"); }
        }
        private string _cSERIALNO = null;

        /// <summary>
        /// Held as a string here, next to the int NENTRYMETHOD below. The two are separate fields,
        /// and neither is derived from the other.
        /// </summary>
        [Display(Name = "centrymethod")]
        public string cENTRYMETHOD
        {
            get { return _cENTRYMETHOD; }
            set { SetValue(ref _cENTRYMETHOD, value, "cENTRYMETHOD"); }
        }
        private string _cENTRYMETHOD = null;

        [Display(Name = "cfiletype")]
        public string cFILETYPE
        {
            get { return _cFILETYPE; }
            set { SetValue(ref _cFILETYPE, value, "cFILETYPE"); }
        }
        private string _cFILETYPE = null;

        [Display(Name = "cslipbooktag")]
        public string cSLIPBOOKTAG
        {
            get { return _cSLIPBOOKTAG; }
            set { SetValue(ref _cSLIPBOOKTAG, value, "cSLIPBOOKTAG"); }
        }
        private string _cSLIPBOOKTAG = null;

        /// <summary>
        /// The issue date is nullable like dEXECDATE, so null means it was not set.
        /// </summary>
        [Display(Name = "dddateofissue")]
        public DateTime? dDDATEOFISSUE
        {
            get { return _dDDATEOFISSUE; }
            set { SetValue(ref _dDDATEOFISSUE, value, "dDDATEOFISSUE"); }
        }
        private DateTime? _dDDATEOFISSUE = null;

        /// <summary>
        /// The batch number is a long that starts at 0, and 0 is what an unassigned row reports.
        /// </summary>
        [Display(Name = "nnbatchno")]
        public long nNBATCHNO
        {
            get { return _nNBATCHNO; }
            set { SetValue(ref _nNBATCHNO, value, "nNBATCHNO"); }
        }
        private long _nNBATCHNO = 0;

        [Display(Name = "ctransferreason")]
        public string CTRANSFERREASON
        {
            get { return _CTRANSFERREASON; }
            set { SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON"); }
        }
        private string _CTRANSFERREASON;


        /// <summary>
        /// The consideration amount is a double starting at 0. The spelling NCONSIDARATIONAMOUNT is
        /// used for the property, the Display name and the string passed to SetValue alike.
        /// </summary>
        [Display(Name = "nconsidarationamount")]
        public double NCONSIDARATIONAMOUNT
        {
            get { return _NCONSIDARATIONAMOUNT; }
            set { SetValue(ref _NCONSIDARATIONAMOUNT, value, "NCONSIDARATIONAMOUNT"); }
        }
        private double _NCONSIDARATIONAMOUNT = 0;

        /// <summary>
        /// From here through CRECHECKER, the properties match those of modSlipBookBranch in name,
        /// type and Display name, so values can be copied across member for member.
        /// </summary>
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CISINCODE;
        
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        private string _CCOMPANYNAME;
        
        [Display(Name = "nquantity")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private double _NQUANTITY;

        [Display(Name = "cdpid")]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }
        private string _CDPID;
        
        [Display(Name = "cotherclientid")]
        public string COTHERCLIENTID
        {
            get { return _COTHERCLIENTID; }
            set { SetValue(ref _COTHERCLIENTID, value, "COTHERCLIENTID"); }
        }
        private string _COTHERCLIENTID;
        
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        private string _CSTATUS;
        
        [Display(Name = "cldinstrefno")]
        public string CLDINSTREFNO
        {
            get { return _CLDINSTREFNO; }
            set { SetValue(ref _CLDINSTREFNO, value, "CLDINSTREFNO"); }
        }
        private string _CLDINSTREFNO;
        
        [Display(Name = "cboinstructionref")]
        public string CBOINSTRUCTIONREF
        {
            get { return _CBOINSTRUCTIONREF; }
            set { SetValue(ref _CBOINSTRUCTIONREF, value, "CBOINSTRUCTIONREF"); }
        }
        private string _CBOINSTRUCTIONREF;
        
        /// <summary>
        /// Not nullable, so an unset instruction time is DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "dinstdatetime")]
        public DateTime DINSTDATETIME
        {
            get { return _DINSTDATETIME; }
            set { SetValue(ref _DINSTDATETIME, value, "DINSTDATETIME"); }
        }
        private DateTime _DINSTDATETIME;
        
        [Display(Name = "nentrymethod")]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }
        private int _NENTRYMETHOD;
        
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        private string _CMAKER;
        
        [Display(Name = "cchecker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }
        private string _CCHECKER;
        
        [Display(Name = "crechecker")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }
        private string _CRECHECKER;

        /// <summary>
        /// CPOA and Select are the only properties in this class without a Display attribute, so
        /// anything that reads display names finds none for them.
        /// </summary>
        public string CPOA
        {
            get { return _CPOA; }
            set { SetValue(ref _CPOA, value, "CPOA"); }
        }
        private string _CPOA;
    }
}
