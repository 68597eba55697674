/*
 * Imported instruction rows and the parameters that select them. modDeleteImportedInstructions
 * carries a serial number, client ids, issue and execution dates, ISIN code, quantity, market,
 * settlement number, CDPBPID and maker, with readable Display names such as "Sr No.".
 * DeleteImportedInstructionsParam holds instruction type and code, batch number, execution date
 * and file name. Every assignment goes through SetValue with the property name, and neither type
 * validates values.
 */
using Model.MainReports;
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.Addon
{
    public class modDeleteImportedInstructions : modBase<modDeleteImportedInstructions>
    {
        long _NSRNO;
        string _CCLIENTID;
        /// <summary>
        /// A DateTime is a value type, so an unassigned date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        DateTime _DISSUEDATE;
        DateTime _DEXECUTIONDATE;
        string _CISINCODE;
        /// <summary>
        /// NQUANTITY and NSETTLEMENTNO are longs that start at zero, so an unset value cannot be
        /// told apart from a real zero.
        /// </summary>
        long _NQUANTITY;
        string _CMARKET;
        long _NSETTLEMENTNO;
        string _CDPBPID;
        string _CMAKER;
        string _COTHERCLIENT;

        [Display(Name = "Sr No.")]
        public long NSRNO { get { return _NSRNO; } set { SetValue(ref _NSRNO, value, "NSRNO"); } }
        [Display(Name = "Client ID")]
        public string CCLIENTID { get { return _CCLIENTID; } set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); } }
        [Display(Name = "Issue Date")]
        public DateTime DISSUEDATE { get { return _DISSUEDATE; } set { SetValue(ref _DISSUEDATE, value, "DISSUEDATE"); } }
        [Display(Name = "Execution Date")]
        public DateTime DEXECUTIONDATE { get { return _DEXECUTIONDATE; } set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); } }
        [Display(Name = "ISIN Code")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref _CISINCODE, value, "CISINCODE"); } }
        [Display(Name = "Quantity")]
        public long NQUANTITY { get { return _NQUANTITY; } set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); } }
        [Display(Name = "Market")]
        public string CMARKET { get { return _CMARKET; } set { SetValue(ref _CMARKET, value, "CMARKET"); } }
        [Display(Name = "Settlement No")]
        public long NSETTLEMENTNO { get { return _NSETTLEMENTNO; } set { SetValue(ref _NSETTLEMENTNO, value, "NSETTLEMENTNO"); } }
        /// <summary>
        /// The Display text "CBMP ID" differs from the property name CDPBPID. Code that binds or
        /// reflects by name must use CDPBPID.
        /// </summary>
        [Display(Name = "CBMP ID")]
        public string CDPBPID { get { return _CDPBPID; } set { SetValue(ref _CDPBPID, value, "CDPBPID"); } }
        [Display(Name = "Maker")]
        public string CMAKER { get { return _CMAKER; } set { SetValue(ref _CMAKER, value, "CMAKER"); } }
        [Display(Name = "Other Client ID")]
        public string COTHERCLIENT { get { return _COTHERCLIENT; } set { SetValue(ref _COTHERCLIENT, value, "COTHERCLIENT"); } }

    }

    /// <summary>
    /// The inputs that pick which imported instructions a run works on.
    /// </summary>
    public class DeleteImportedInstructionsParam : ReportBase
    {
        string _CINSTRUCTIONTYPE;
        int _NINSTRUCTIONCODE;
        /// <summary>
        /// CBATCHNO holds an int despite its C prefix, so a batch number must be numeric and
        /// defaults to zero.
        /// </summary>
        int _CBATCHNO;
        /// <summary>
        /// When no date was picked, a caller sees DateTime.MinValue here, not null.
        /// </summary>
        DateTime _DEXECUTIONDATE;
        string _CFILENAME;
        [Display(Name = "cinstructiontype")]
        public string CINSTRUCTIONTYPE { get { return _CINSTRUCTIONTYPE; } set { SetValue(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE"); } }
        [Display(Name = "ninstructioncode")]
        public int NINSTRUCTIONCODE { get { return _NINSTRUCTIONCODE; } set { SetValue(ref _NINSTRUCTIONCODE, value, "NINSTRUCTIONCODE"); } }
        [Display(Name = "cbatchno")]
        public int CBATCHNO { get { return _CBATCHNO; } set { SetValue(ref _CBATCHNO, value, "CBATCHNO"); } }
        [Display(Name = "dexecutiondate")]
        public DateTime DEXECUTIONDATE { get { return _DEXECUTIONDATE; } set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); } }
        [Display(Name = "cfilename")]
        public string CFILENAME { get { return _CFILENAME; } set { SetValue(ref _CFILENAME, value, "CFILENAME"); } }

    }
}
