/*
 * Holds one pool transfer instruction: client BO ID, ISIN, quantity, dates and instruction mode.
 * Its market code, settlement number and clearing IDs each have COTHER-prefixed counterparts. Each
 * property writes through the base SetValue under its own name and reads its backing field back
 * unchanged. Validation enters through GetPropertyError, which runs the base checks and then
 * applies field rules to the ISIN code, CCCMID, market code and quantity; every other property
 * gets only the base checks. The class declares IDataErrorInfo but implements none of its members
 * itself, so they are satisfied by modBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Model.Settings;

namespace Model.Transactions
{
    public class modPoolTransInst : modBase<modPoolTransInst>, IDataErrorInfo
    {
        #region Properties

        [Display(Name = "nserialno")]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }        
        private int _NSERIALNO;

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private string _CCLIENTBOID;

        [Display(Name = "cmarketcode")]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }
        private string _CMARKETCODE;

        [Display(Name = "csettlementno")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }
        private string _CSETTLEMENTNO;

        /// <summary>
        /// Both dates return exactly what was stored, including default(DateTime) when never set;
        /// there is no fallback to today here.
        /// </summary>
        [Display(Name = "ddateofissue")]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        private DateTime _DDATEOFISSUE;

        [Display(Name = "dexecutiondate")]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        private DateTime _DEXECUTIONDATE;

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

        /// <summary>
        /// Quantity is a double here, and its only bound is the positive-value rule in
        /// GetPropertyError.
        /// </summary>
        [Display(Name = "nquantity")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private double _NQUANTITY;

        [Display(Name = "cinstructionreferenceno")]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }
        private string _CINSTRUCTIONREFERENCENO;

        [Display(Name = "cmarkettypedesc")]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }
        private string _CMARKETTYPEDESC;

        [Display(Name = "ntransaction")]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        private int _NTRANSACTION;

        [Display(Name = "cccmid")]
        public string CCCMID
        {
            get { return _CCCMID; }
            set { SetValue(ref _CCCMID, value, "CCCMID"); }
        }
        private string _CCCMID;

        /// <summary>
        /// Starts at 0, since the backing field has no initialiser.
        /// </summary>
        [Display(Name = "ninstructionmode")]
        public int NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }
        private int _NINSTRUCTIONMODE;

        [Display(Name = "cinstmodedescription")]
        public string CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }
        private string _CINSTMODEDESCRIPTION;

        [Display(Name = "cstatusflag")]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }
        private string _CSTATUSFLAG;

        /// <summary>
        /// None of the COTHER fields has a rule in GetPropertyError, so this class accepts them
        /// empty.
        /// </summary>
        [Display(Name = "cothercmbpid")]
        public string COTHERCMBPID
        {
            get { return _COTHERCMBPID; }
            set { SetValue(ref _COTHERCMBPID, value, "COTHERCMBPID"); }
        }
        private string _COTHERCMBPID;

        [Display(Name = "cothermarketcode")]
        public string COTHERMARKETCODE
        {
            get { return _COTHERMARKETCODE; }
            set { SetValue(ref _COTHERMARKETCODE, value, "COTHERMARKETCODE"); }
        }
        private string _COTHERMARKETCODE;

        [Display(Name = "cothersettlementno")]
        public string COTHERSETTLEMENTNO
        {
            get { return _COTHERSETTLEMENTNO; }
            set { SetValue(ref _COTHERSETTLEMENTNO, value, "COTHERSETTLEMENTNO"); }
        }
        private string _COTHERSETTLEMENTNO;

        [Display(Name = "cmarkettypedescto")]
        public string CMARKETTYPEDESCTO
        {
            get { return _CMARKETTYPEDESCTO; }
            set { SetValue(ref _CMARKETTYPEDESCTO, value, "CMARKETTYPEDESCTO"); }
        }
        private string _CMARKETTYPEDESCTO;

        [Display(Name = "cccid")]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }
        private string _CCCID;

        [Display(Name = "cotherccid")]
        public string COTHERCCID
        {
            get { return _COTHERCCID; }
            set { SetValue(ref _COTHERCCID, value, "COTHERCCID"); }
        }
        private string _COTHERCCID;
        [Display(Name = "CFILENAME")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
        private string _CFILENAME;
        #endregion
        /// <summary>
        /// Takes one property name per call. Base checks run before the switch, and a name with no
        /// case below gets only those base checks.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                // IsNullOrWhiteSpace is tested first and short-circuits, so a null ISIN is
                // reported rather than throwing on Length. Only exactly 12 characters pass: 11 or
                // 13 fail, and twelve spaces fail as blank.
                case "CISINCODE":
                    if (string.IsNullOrWhiteSpace(CISINCODE) || CISINCODE.Length != 12)
                        SetErrorInfo(vErrorInfo,"Please Provide ISIN Code and it should be of 12 character");
                    break;
                // Same pattern with an exact length of 8: an 8-character ID passes, while 7 or 9
                // characters or a blank value fail.
                case "CCCMID":
                    if (string.IsNullOrWhiteSpace(CCCMID) || CCCMID.Length != 8)
                        SetErrorInfo(vErrorInfo, "Please Provide BP ID and It should be of 8 character");
                    break;
                // Unlike the two checks above, this one sets a minimum rather than an exact
                // length: "A" and blanks fail, while both "AB" and "ABC" pass.
                case "CMARKETCODE":
                    if (string.IsNullOrWhiteSpace(CMARKETCODE) || CMARKETCODE.Length < 2)
                        SetErrorInfo(vErrorInfo, "Please From Market Code and It should be of 2 character");
                    break;
                // Zero and negative quantities fail; any positive value passes, including a
                // fraction such as 0.5.
                case "NQUANTITY":
                    if (NQUANTITY <= 0)
                        SetErrorInfo(vErrorInfo, "Please Provide Quanity.");
                    break;
            }
        }
    }
}
