using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    /// <summary>
    /// One pay-out row. The same type also serves as the summary object that CountRecords returns,
    /// where only TotalRecords and SelectedRecords are filled in.
    /// </summary>
    public class REInstructionPayOut : Model.Settings.modBase<REInstructionPayOut>
    {
        /// <summary>
        /// These counters are hidden from the grid and are only set on the summary object that
        /// CountRecords builds.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;
        private string _CCheckerMaker;

        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        [Display(Name = "CheckerMaker", AutoGenerateField = false)]
        public string CCheckerMaker
        {
            get
            {
                // The getter never reads _CCheckerMaker and builds the value fresh on each read;
                // for example, cchecker "C1" and Cmaker "M1" give "C1#M1". C# treats a null string
                // as empty when concatenating, so a missing checker gives "#M1".
                return cchecker + "#" + Cmaker;
            }
            set
            {
                SetValue(ref _CCheckerMaker, value, "CCheckerMaker");
            }
        }

        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }

        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }

        /// <summary>
        /// Backed by _Dexecutiondate, which is declared further down the class. It is non-nullable,
        /// so an unset row holds DateTime.MinValue, and the grid formats it as day/month/year.
        /// </summary>
        [Display(Name = "Execution Date", Order = 4)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime Dexecutiondate
        {
            get { return _Dexecutiondate; }
            set { _Dexecutiondate = value; }
        }

        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }

        [Display(Name = "ISIN Name", Order = 6)]
        public string CISINName { get; set; }

        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }

        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }

        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }

        [Display(Name = "DP/BP ID", Order = 10)]
        public string DPBPID { get; set; }

        [Display(AutoGenerateField = false)]
        public string Cmaker { get; set; }

        [Display(Name = "Other Client", Order = 11)]
        public string cotherclientboid { get; set; }

        [Display(Name = "Consideration Amt", Order = 12)]
        public double Nconsideration { get; set; }

        /// <summary>
        /// Grid columns follow Order, not the order of declaration: Mode Of Payment (14) comes
        /// before this date (15), and Buyer's Bank Name (17) comes before the account number (18),
        /// even though the bank name is declared after it.
        /// </summary>
        [Display(Name = "Payment Instrument Date", Order = 15)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DPAYMENTINSTRUMENTDATE { get; set; }

        [Display(Name = "Mode Of Payment", Order = 14)]
        public int? NMODEOFPAYMENT { get; set; }

        [Display(Name = "Buyer's Name", Order = 16)]
        public string CBUYERSNAMES { get; set; }

        [Display(Name = "Buyer's Account Number", Order = 18)]
        public string CBUYERSBANKACCOUNTNUMBER { get; set; }

        [Display(Name = "Buyer's Bank Name", Order = 17)]
        public string CBUYERSBANKNAME { get; set; }

        [Display(Name = "Payment Trans Ref No", Order = 19)]
        public string CPAYMENTTRANSACTIONREFNO { get; set; }

        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }

        [Display(Name = "Company Name", AutoGenerateField = false)]
        public string Ccompanyname { get; set; }

        [Display(Name = "Target Client ID", AutoGenerateField = false)]
        public string Ctargetclientid { get; set; }

        private string _Verify;
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify
        {
            get { return _Verify; }
            set
            {
                _Verify = value;
                // _Verify is assigned directly and then passed to SetValue, so SetValue receives a
                // field that already holds the new value.
                SetValue(ref _Verify, value, "Verify");
            }
        }

        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }

        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }

        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }

        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }

        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }

        
        private DateTime _Dexecutiondate;

        /// <summary>
        /// These three properties have a Display name but no Order, so unlike the earlier fields
        /// they set no position among the numbered columns.
        /// </summary>
        [Display(Name = "TransferReason")]
        public string cTransferReason { get; set; }

        [Display(Name = "Checker")]
        public string cchecker { get; set; }

        [Display(Name = "Slip Book Tag")]
        public string cslipbooktag { get; set; }




        /// <summary>
        /// Returns a new object instead of changing the list. For a null list, both counts stay at
        /// their int default of 0.
        /// </summary>
        public static REInstructionPayOut CountRecords(List<REInstructionPayOut> list)
        {
            REInstructionPayOut obj = new REInstructionPayOut();
            if (list == null)
                return obj;

            obj.TotalRecords = list.Count;
            // Counts only rows whose Metadata compares equal to true. For example, five rows with
            // two flagged give TotalRecords 5 and SelectedRecords 2. Every element must be
            // non-null, because the lambda reads p.Metadata.
            obj.SelectedRecords = list.Where(p => p.Metadata == true).Count();

            return obj;
        }
    }

    /// <summary>
    /// One inter-settlement transfer row, moving a quantity of an ISIN from one market and
    /// settlement to another. It has the same counter, checker/maker and Verify members as the
    /// pay-out row.
    /// </summary>
    public class REInstructionInterSettelement : Model.Settings.modBase<REInstructionInterSettelement>
    {
        private int _SelectedRecords;
        private int _TotalRecords;
        [Display(Name = "CheckerMaker", AutoGenerateField = false)]
        private string _CCheckerMaker;
      

        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        /// <summary>
        /// Unlike the pay-out row, this Display attribute does not set AutoGenerateField = false,
        /// so the combined checker/maker string becomes a visible column here.
        /// </summary>
        [Display(Name = "Checker Maker")]
        public string CCheckerMaker
        {
            get
            {
                // Built from cchecker and Cmaker in the same way as the pay-out row, in
                // checker-then-maker order with "#" between them.
                return cchecker + "#" + Cmaker;
            }
            set
            {
                SetValue(ref _CCheckerMaker, value, "CCheckerMaker");
            }
        }

        /// <summary>
        /// A plain auto-property without a DisplayFormat, so the grid formats this date however it
        /// does by default.
        /// </summary>
        [Display(Name = "Execution Date", Order = 2)]
        public DateTime Dexecutiondate { get; set; }

        [Display(Name = "ISIN Code", Order = 3)]
        public string Cisincode { get; set; }

        [Display(Name = "Company Name", Order = 4)]
        public string Ccompanyname { get; set; }

        [Display(AutoGenerateField = false)]
        public string Cclientname { get; set; }

        [Display(Name = "Sr.No", Order = 5)]
        public string Nserialno { get; set; }

        [Display(Name = "From Market Code", Order = 6)]
        public string Cfrommarketcode { get; set; }

        [Display(Name = "From settlement No", Order = 7)]
        public string Cfromsettlementno { get; set; }

        [Display(Name = "To Market", Order = 8)]
        public string ctomarketcode { get; set; }

        [Display(Name = "To settlement", Order = 9)]
        public string Ctosettlementno { get; set; }

        [Display(Name = "Quantity", Order = 10)]
        public string Nquantity { get; set; }

        [Display(AutoGenerateField = false)]
        public string Cmaker { get; set; }

        [Display(Name = "Checker", Order = 11)]
        public string cchecker { get; set; }

        /// <summary>
        /// Shown as the Client BO ID column, in the position that Cclientboid holds on the pay-out
        /// row.
        /// </summary>
        [Display(Name = "Client BO ID", Order = 12)]
        public string cccid { get; set; }

        [Display(Name = "Market Type Desc", AutoGenerateField = false)]
        public string Cmarkettypedesc { get; set; }

        [Display(Name = "Instruction Ref NO", AutoGenerateField = false)]
        public string Cinstructionreferenceno { get; set; }

        private string _Verify;
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify
        {
            get { return _Verify; }
            set
            {
                _Verify = value;
                // This follows the same assign-then-SetValue order as the pay-out Verify setter.
                SetValue(ref _Verify, value, "Verify");
            }
        }

        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }

        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }

        [Display(Name = "Pool Ac No", AutoGenerateField = false)]
        public string Cpoolaccountno { get; set; }

        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }

        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }


        /// <summary>
        /// Works the same way as the pay-out CountRecords. A null list gives zeros, and otherwise
        /// TotalRecords is the list length.
        /// </summary>
        public static REInstructionInterSettelement CountRecords(List<REInstructionInterSettelement> list)
        {
            REInstructionInterSettelement obj = new REInstructionInterSettelement();
            if (list == null)
                return obj;

            obj.TotalRecords = list.Count;
            // The comparison with true means a row counts as selected only when its Metadata is
            // exactly true.
            obj.SelectedRecords = list.Where(p => p.Metadata == true).Count();

            return obj;
        }
    }
}
