/*
 * Declares row models for instruction screens: rejected-instruction rows, ISIN and BP lookup rows,
 * the result rows shown after an instruction is saved, and pay-in instruction rows. Each class
 * derives from modBase of itself and exposes properties whose Display and SearchGrid attributes
 * decide which columns a generated grid shows, in what order and with what header. Some properties
 * write through SetValue with their own name, while plain auto-properties just store the value.
 * The two CountRecords methods turn a list of rows into totals by reading each row's Metadata as a
 * selected flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// One row of the rejected-instruction pool. It carries the grid columns from serial number to
    /// reason, plus hidden fields such as Verify, cchecker and LedgerBal that code can still read
    /// and set.
    /// </summary>
    public class REJInstructionPool : modBase<REJInstructionPool>
    {
        /// <summary>
        /// Backing fields for the record counters. Both start at 0, which is also what a caller
        /// sees when no count has been stored.
        /// </summary>
        private int _SelectedRecords; private int _TotalRecords;
        string _CREASON = "";
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        /// <summary>
        /// Order values run from 2 to 14 across the visible columns of this class and set their
        /// left-to-right position in a generated grid.
        /// </summary>
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoID", Order = 3)]
        public string Cclientboid { get; set; }

        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate { get; set; }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public string Ccompanyname { get; set; }
        /// <summary>
        /// Quantity is kept as text here, so sorting or summing it needs parsing first.
        /// modAfterSaveInst uses a double for the same idea.
        /// </summary>
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "CC-CM ID", Order = 10)]
        public string CCMID { get; set; }
        [Display(Name = "Maker", Order = 11)]
        public string Cmaker { get; set; }
        [Display(Name = "Other Market", Order = 12)]
        public string cothermarketcode { get; set; }
        [Display(Name = "Other Settlement", Order = 13)]
        public string cothersettlementno { get; set; }
        /// <summary>
        /// Unlike the auto-properties around it, CREASON and the other SetValue-backed properties
        /// pass their own property name to SetValue on every write. Its backing field starts as an
        /// empty string, not null.
        /// </summary>
        [Display(Name = "Reason", Order = 14)]
        public string CREASON { get { return _CREASON; } set { SetValue(ref _CREASON, value, "CREASON"); } }
          [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
          [Display(Name = "Verify", AutoGenerateField = false)]
          string _Verify = "";
          [Display(AutoGenerateField = false)]
          public string Verify { get { return _Verify; } set { _Verify = value; SetValue(ref _Verify, value, "Verify"); } }
        [Display(AutoGenerateField = false)]
          public string LedgerBal { get; set; }
        [Display(AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
          [Display(AutoGenerateField = false)]
          string _cchecker = "";
        [Display(AutoGenerateField = false)]
         public string cchecker { get { return _cchecker; } set { SetValue(ref _cchecker, value, "cchecker"); } }
        [Display(AutoGenerateField = false)]
         public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string Blank { get; set; }

        /// <summary>
        /// Builds a summary from a list of rows. TotalRecords gets the list length, and
        /// SelectedRecords counts the rows whose Metadata is true. A null list returns a new object
        /// with both counts left at their defaults. The result is a VInstructionPool, not an
        /// instance of this class.
        /// </summary>
        public static VInstructionPool CountRecords(List<REJInstructionPool> list)
        {
            VInstructionPool obj = new VInstructionPool();
            if (list == null) return obj;
            obj.TotalRecords = list.Count;
            // Each row's Metadata must hold a boxed bool. The cast throws for null or any other
            // type, so one such row makes the whole count fail. Example: 5 rows with 2 marked true
            // give TotalRecords 5 and SelectedRecords 2.
            obj.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return obj;
        }
    }

    public class modRequriedInstructionDetail
    {
    }

    /// <summary>
    /// A lookup row for an ISIN. The code and company name are visible, the short name and
    /// description are hidden from generated columns, and the security status is visible. Every
    /// field starts as an empty string.
    /// </summary>
    public class modISINDetail : modBase<modISINDetail>
    {
        string _Cisincode = "";
        [Display(Name = "Isin Code")]
        public string Cisincode { get { return _Cisincode; } set { SetValue(ref _Cisincode, value, "Cisincode"); } }
        string _Ccompanyname = "";
        [Display(Name = "Company Name")]
        public string Ccompanyname { get { return _Ccompanyname; } set { SetValue(ref _Ccompanyname, value, "Ccompanyname"); } }
        string _CISINSHORTNAME = "";
        [Display(Name = "cisinshortname", AutoGenerateField = false)]
        public string CISINSHORTNAME { get { return _CISINSHORTNAME; } set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); } }
        string _CSECURITYDESCRIPTION = "";
        [Display(Name = "csecuritydescription", AutoGenerateField = false)]
        public string CSECURITYDESCRIPTION { get { return _CSECURITYDESCRIPTION; } set { SetValue(ref _CSECURITYDESCRIPTION, value, "CSECURITYDESCRIPTION"); } }
        string _CSECURITYSTATUS = "";
        [Display(Name = "CSECURITYSTATUS")]
        public string CSECURITYSTATUS { get { return _CSECURITYSTATUS; } set { SetValue(ref _CSECURITYSTATUS, value, "CSECURITYSTATUS"); } }
    
    }

    /// <summary>
    /// A lookup row pairing a BP id with its name and associated CC id. All three are visible and
    /// default to empty strings.
    /// </summary>
    public class modBPIDDetail : modBase<modBPIDDetail>
    {
        string _Cbpid = "";
        [Display(Name = "BPID")]
        public string Cbpid { get { return _Cbpid; } set { SetValue(ref _Cbpid, value, "Cbpid"); } }
        string _Cbpname = "";
        [Display(Name = "BP Name")]
        public string Cbpname { get { return _Cbpname; } set { SetValue(ref _Cbpname, value, "Cbpname"); } }
        string _Cassociatedccid = "";
        [Display(Name = "Associated Ccid")]
        public string Cassociatedccid { get { return _Cassociatedccid; } set { SetValue(ref _Cassociatedccid, value, "Cassociatedccid"); } }
    }
   
    /// <summary>
    /// A row listing a saved instruction. SearchGrid gives each searchable column a header and a
    /// pixel width, from 60 for quantity and slip number up to 270 for the two names.
    /// </summary>
    public class modAfterSaveInst : modBase<modAfterSaveInst>
   { string _Cisincode = "";
   [SearchGrid(Header = "Isin Code", Width = 100)]
    [Display(Name="Isin Code")]
        public string Cisincode { get { return _Cisincode; } set { SetValue(ref _Cisincode, value, "Cisincode"); } }
        string _Cisinname = "";
    [SearchGrid(Header = "Isin Name", Width = 270)]
    [Display(Name = "IsinName")]
        public string Cisinname { get { return _Cisinname; } set { SetValue(ref _Cisinname, value, "Cisinname"); } }
        double _Nquantity;
    [SearchGrid(Header = "Quantity", Width = 60)]
    [Display(Name = "Quantity")]
        public double Nquantity { get { return _Nquantity; } set { SetValue(ref _Nquantity, value, "Nquantity"); } }
    string _Crefrence = "";
    [Display(Name = "Inst Ref Number")]
    [SearchGrid(Header = "Inst Ref Number", Width = 100)]
        public string Crefrence { get { return _Crefrence; } set { SetValue(ref _Crefrence, value, "Crefrence"); } }
    /// <summary>
    /// The slip number is nullable, so a row can exist with no slip assigned. It stays null until
    /// set.
    /// </summary>
    long? _NSLIPNO;
    [Display(Name = "SlipNo")]
    [SearchGrid(Header = "SlipNo", Width = 60)]
    public long? NSLIPNO { get { return _NSLIPNO; } set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); } }
    /// <summary>
    /// CSTATUSFLAG has no Display or SearchGrid attribute, so only its default Display behaviour
    /// applies and it gets no SearchGrid header or width.
    /// </summary>
    string _CSTATUSFLAG="";
    public string CSTATUSFLAG { get { return _CSTATUSFLAG; } set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); } }
   
    string _CBOID = "";
    [SearchGrid(Header = "Client BOID", Width = 80)]
    [Display(Name = "Client BOID")]
    public string CBOID { get { return _CBOID; } set { SetValue(ref _CBOID, value, "CBOID"); } }
    string _CBONAME = "";
    [Display(Name = "Client Name")]
    [SearchGrid(Header = "Client Name", Width = 270)]
    public string CBONAME { get { return _CBONAME; } set { SetValue(ref _CBONAME, value, "CBONAME"); } }
    
    }
    /// <summary>
    /// A pay-in instruction row. Its visible columns mirror REJInstructionPool up to settlement
    /// number, then show checker and CMBP id, with the rest hidden.
    /// </summary>
    public class REInstructionPayIn : modBase<REInstructionPayIn>
    {
        string _CCheckerMaker = "";
        [Display(Name = "Checker Maker", AutoGenerateField = false)]
        public string CCheckerMaker { get { return cchecker + "#" + Cmaker; } set { SetValue(ref _CCheckerMaker, value, "CCheckerMaker"); } }
        int _SelectedRecords; int _TotalRecords;
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }
        DateTime _Dexecutiondate;
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate { get { return Convert.ToDateTime(_Dexecutiondate.ToShortDateString()); } set { _Dexecutiondate = value; } }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public string CisinName { get; set; }
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "Checker", Order = 10)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string Cmaker { get; set; }
        [Display(Name = "CMBP ID", Order = 11)]
        public string CBMPId { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        [Display(Name = "Company Name", AutoGenerateField = false)]
        public string Ccompanyname { get; set; }
        string _Verify = "";
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify { get { return _Verify; } set { _Verify = value; SetValue(ref _Verify, value, "Verify"); } }
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
         [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string ccbmpid { get; set; }
        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        [Display(Name = "N", AutoGenerateField = false)]
        public string N { get; set; }

        /// <summary>
        /// Works like the other CountRecords, but returns a new REInstructionPayIn used only for
        /// its two counters. A null list gives zeros for both.
        /// </summary>
        public static REInstructionPayIn CountRecords(List<REInstructionPayIn> list)
        {
            REInstructionPayIn obj = new REInstructionPayIn();
            if (list == null) return obj;
            obj.TotalRecords = list.Count;
            // The same rule holds here: every row's Metadata must be a boxed bool, because the
            // cast throws on null or on any other type.
            obj.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return obj;
        }
    }
}
