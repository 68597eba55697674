using System;
using System.Collections.ObjectModel;
using System.Linq;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    /// <summary>
    /// One exported-file log entry. Every setter passes the literal property name to SetValue, so
    /// renaming a property means updating that string to match.
    /// </summary>
    public class modExportedFile : modBase<modExportedFile>
    {
        private string _CFILENAME;
        [Display(Name = "File Name")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// DFILEDATE and DIMPEXPDATE are both full DateTime values but are captioned as separate
        /// "File Date" and "File Time" columns.
        /// </summary>
        private DateTime _DFILEDATE;
        [Display(Name = "File Date")]
        public DateTime DFILEDATE
        {
            get { return _DFILEDATE; }
            set { SetValue(ref _DFILEDATE, value, "DFILEDATE"); }
        }

        private DateTime _DIMPEXPDATE;
        [Display(Name = "File Time")]
        public DateTime DIMPEXPDATE
        {
            get { return _DIMPEXPDATE; }
            set { SetValue(ref _DIMPEXPDATE, value, "DIMPEXPDATE"); }
        }

        /// <summary>
        /// Record and failure counts are long, so they are not limited to the int range used by the
        /// TotalRecords counters below.
        /// </summary>
        private long _NNOOFRECORDS;
        [Display(Name = "Records")]
        public long NNOOFRECORDS
        {
            get { return _NNOOFRECORDS; }
            set { SetValue(ref _NNOOFRECORDS, value, "NNOOFRECORDS"); }
        }

        private long _NFAILURERECORDS;
        [Display(Name = "Failure")]
        public long NFAILURERECORDS
        {
            get { return _NFAILURERECORDS; }
            set { SetValue(ref _NFAILURERECORDS, value, "NFAILURERECORDS"); }
        }

        private string _CUSERNAME;
        [Display(Name = "User")]
        public string CUSERNAME
        {
            get { return _CUSERNAME; }
            set { SetValue(ref _CUSERNAME, value, "CUSERNAME"); }
        }

        private string _CFAILUREREASON;
        [Display(Name = "Reason")]
        public string CFAILUREREASON
        {
            get { return _CFAILUREREASON; }
            set { SetValue(ref _CFAILUREREASON, value, "CFAILUREREASON"); }
        }


    }

    public class modExportFile
    {
    }

    /// <summary>
    /// Every member is a string, dates and quantity included, so no parsing or format checking
    /// happens here; whatever fills the row decides the text format.
    /// </summary>
    public class modExportInstruction
    {
        public string ExecutionDate { get; set; }
        public string ISINCode { get; set; }
        public string ISINName { get; set; }
        public string SrNo { get; set; }
        public string FromMarket { get; set; }
        public string FormVallan { get; set; }
        public string ToMarket { get; set; }
        public string ToVallan { get; set; }
        public string Quantity { get; set; }
        public string Maker { get; set; }
    }

    /// <summary>
    /// Like modExportInstruction, this is an all-string row with no conversion, for instructions
    /// listed per client rather than per market move.
    /// </summary>
    public class modExportPendingInstruction
    {
        public string ExecutionDate { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ISINCode { get; set; }
        public string CompanyName { get; set; }
        public string Quantity { get; set; }
        public string Market { get; set; }
        public string Settlment { get; set; }
        public string SrNo { get; set; }
    }

    /// <summary>
    /// Bundles the inputs of an export request. Only the serial range and Message go through
    /// SetValue; the other members are auto-properties, so assigning them does not pass through
    /// SetValue.
    /// </summary>
    public class ParametersExportInstruction : modBase<ParametersExportInstruction>
    {
        public Model.Settings.InstructionType instructionType { get; set; }
        public string InstructionID { get; set; }

        /// <summary>
        /// The serial range is held as strings, and this class does not check their order or that
        /// they are numeric, so a From value above To is accepted here.
        /// </summary>
        private string _FromSerialNo;
        public string FromSerialNo
        {
            get { return _FromSerialNo; }
            set { SetValue(ref _FromSerialNo, value, "FromSerialNo"); }
        }

        private string _ToSerialNo;
        public string ToSerialNo
        {
            get { return _ToSerialNo; }
            set { SetValue(ref _ToSerialNo, value, "ToSerialNo"); }
        }

        /// <summary>
        /// Nullable, so a request can leave the execution date unset instead of using
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ExecutionDate { get; set; }
        public string Maker { get; set; }


        /// <summary>
        /// Message is routed through SetValue like the serial range, so it goes through the same
        /// path when it is set.
        /// </summary>
        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { SetValue(ref _Message, value, "Message"); }
        }

        public string BankCode { get; set; }
    }

    public class SerialNoValidation
    {
        public SerialNoValidation() { }
    }

    public class TempExportPayIn : modBase<TempExportPayIn>
    {
        private string _Nserialno;
        [Display(Name = "Sr.No", Order = 1)]
        public string Nserialno
        {
            get { return _Nserialno; }
            set { _Nserialno = value; SetValue(ref _Nserialno, value, "Nserialno"); }
        }

        private string _Cclientboid;
        [Display(Name = "Client Code", Order = 2)]
        public string Cclientboid
        {
            get { return _Cclientboid; }
            // Stores the value directly without calling SetValue, unlike Nserialno and NStatus.
            set { _Cclientboid = value; }
        }

        [Display(Name = "Client Name", Order = 3)]
        public string Cclientname { get; set; }
        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate { get; set; }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No.", Order = 9)]
        public string Csettlementno { get; set; }

        [Display(Name = "Verify", Order = 10, AutoGenerateField = false)]
        public string Verify { get; set; }

        private string _NStatus;
        [Display(Name = "N", Order = 11, AutoGenerateField = false)]
        public string NStatus
        {
            get { return _NStatus; }
            set { _NStatus = value; SetValue(ref _NStatus, value, "NStatus"); }
        }

        [Display(Name = "Maker", Order = 12)]
        public string Cmaker { get; set; }
        [Display(Name = "Transaction", Order = 13, AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", Order = 14, AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }

        /// <summary>
        /// These counters are hidden from generated columns and are set only on the summary object
        /// built by CountRecords, not on the data rows.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get; set; }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get; set; }

        /// <summary>
        /// Builds a new summary row rather than changing the list. TotalRecords is the list count,
        /// and SelectedRecords counts rows whose Metadata, cast to bool, is true. For example, five
        /// rows with two marked true give 5 and 2.
        /// </summary>
        public static TempExportPayIn CountRecords(ObservableCollection<TempExportPayIn> list)
        {
            TempExportPayIn o = new TempExportPayIn();
            // A null list yields a summary with both counters left at 0 instead of raising an
            // exception.
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }

    }

    /// <summary>
    /// Pay-out row with the same column order as pay-in. Here Market Type, Settlement No. and
    /// Target Client ID are set not to auto-generate, while Sr.No through Quantity and Maker
    /// explicitly do.
    /// </summary>
    public class TempExportPayOut : modBase<TempExportPayOut>
    {
        [Display(Name = "Sr.No", Order = 1, AutoGenerateField = true)]
        public string Nserialno { get; set; }

        [Display(Name = "Client Code", Order = 2, AutoGenerateField = true)]
        public string Cclientboid { get; set; }

        [Display(Name = "Client Name", Order = 3, AutoGenerateField = true)]
        public string Cclientname { get; set; }
        [Display(Name = "Execution Date", Order = 4, AutoGenerateField = true)]
        public DateTime Dexecutiondate { get; set; }
        [Display(Name = "ISIN Code", Order = 5, AutoGenerateField = true)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6, AutoGenerateField = true)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Quantity", Order = 7, AutoGenerateField = true)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type", Order = 8, AutoGenerateField = false)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No.", Order = 9, AutoGenerateField = false)]
        public string Csettlementno { get; set; }
        /// <summary>
        /// Target Client ID exists only on pay-out rows and sits in the Order 10 slot, which moves
        /// Verify to Order 11.
        /// </summary>
        [Display(Name = "Target Client ID", Order = 10, AutoGenerateField = false)]
        public string Ctargetclientid { get; set; }

        /// <summary>
        /// Unlike pay-in, Verify here is backed by a field and passes through SetValue.
        /// </summary>
        private string _Verify;
        [Display(Name = "Verify", Order = 11, AutoGenerateField = false)]
        public string Verify
        {
            get { return _Verify; }
            set { _Verify = value; SetValue(ref _Verify, value, "Verify"); }
        }

        [Display(Name = "Maker", Order = 12, AutoGenerateField = true)]
        public string Cmaker { get; set; }
        [Display(Name = "Transaction", Order = 13, AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", Order = 14, AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }

        [Display(AutoGenerateField = false)]
        public int TotalRecords { get; set; }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get; set; }

        /// <summary>
        /// Same counting as the pay-in version: the total is the list count, the selected figure
        /// counts rows whose Metadata is true, and null gives zeros.
        /// </summary>
        public static TempExportPayOut CountRecords(ObservableCollection<TempExportPayOut> list)
        {
            TempExportPayOut o = new TempExportPayOut();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }

    }

    public class TempExportInterSettlement : modBase<TempExportInterSettlement>
    {
        [Display(Name = "Execution Date", Order = 1)]
        public DateTime Dexecutiondate { get; set; }

        [Display(Name = "ISIN Code", Order = 2)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 3)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Sr.No", Order = 4)]
        public string Nserialno { get; set; }
        [Display(Name = "From Market Code", Order = 5)]
        public string Cfrommarketcode { get; set; }
        [Display(Name = "From Settlement No", Order = 6)]
        public string Cfromsettlementno { get; set; }
        [Display(Name = "Market Type", Order = 7)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No.", Order = 8)]
        public string Ctosettlementno { get; set; }
        [Display(Name = "Quantity", Order = 9)]
        public string Nquantity { get; set; }
        [Display(Name = "Instruction Refrence No.", Order = 10)]
        public string Cinstructionreferenceno { get; set; }

        private string _Verify;
        [Display(Name = "Verify", Order = 11, AutoGenerateField = false)]
        public string Verify
        {
            get { return _Verify; }
            set { _Verify = value; SetValue(ref _Verify, value, "Verify"); }
        }

        [Display(Name = "Maker", Order = 12)]
        public string Cmaker { get; set; }
        [Display(Name = "Transaction", Order = 13)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", Order = 14, AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }

        /// <summary>
        /// The pool account number is carried for processing but hidden from generated columns, and
        /// Client Name is placed last at Order 16.
        /// </summary>
        [Display(Name = "Pool Account No", Order = 15, AutoGenerateField = false)]
        public string Cpoolaccountno { get; set; }
        [Display(Name = "Client Name", Order = 16)]
        public string Cclientname { get; set; }

        [Display(AutoGenerateField = false)]
        public int TotalRecords { get; set; }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get; set; }

        /// <summary>
        /// Same rule as the other row types: a null list returns zeros, otherwise the total is the
        /// row count and the selected figure is the number of rows whose Metadata casts to true.
        /// </summary>
        public static TempExportInterSettlement CountRecords(ObservableCollection<TempExportInterSettlement> list)
        {
            TempExportInterSettlement o = new TempExportInterSettlement();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }

    }
}
