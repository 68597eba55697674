using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// Inherits from modBase, which supplies SetValue and the boolean Metadata flag that
    /// CountRecords reads to decide whether a row is selected.
    /// </summary>
    public class UNInstructionInterSettelement : modBase<UNInstructionInterSettelement>
    {
        private int _SelectedRecords;
        private int _TotalRecords;
        private string _Verify;

        /// <summary>
        /// Unlike the auto-properties, this counter is routed through SetValue, so changes go
        /// through the base class's setter logic; it is hidden from generated columns.
        /// </summary>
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

        [Display(Order = 2, Name = "Execution Date")]
        public DateTime Dexecutiondate { get; set; }

        [Display(Order = 3, Name = "ISIN Code")]
        public string Cisincode { get; set; }

        [Display(Order = 4, Name = "Company Name")]
        public string Ccompanyname { get; set; }

        [Display(AutoGenerateField = false)]
        public string Cclientname { get; set; }

        [Display(Order = 5, Name = "Sr.No")]
        public string Nserialno { get; set; }

        [Display(Order = 6, Name = "From Market Code")]
        public string Cfrommarketcode { get; set; }

        [Display(Order = 7, Name = "From Settlement No")]
        public string Cfromsettlementno { get; set; }

        [Display(Order = 8, Name = "To Market")]
        public string ctomarketcode { get; set; }


        [Display(Order = 9, Name = "To Settlement")]
        public string Ctosettlementno { get; set; }

        [Display(Order = 10, Name = "Quantity")]
        public string Nquantity { get; set; }

        [Display(Order = 11, Name = "Maker")]
        public string Cmaker { get; set; }

        [Display(Order = 12, Name = "Checker")]
        public string cchecker { get; set; }

        [Display(Order = 13, Name = "Client BO ID")]
        public string cccid { get; set; }

        [Display(AutoGenerateField = false, Name = "Market Type Desc")]
        public string Cmarkettypedesc { get; set; }

        [Display(AutoGenerateField = false, Name = "Instruction Ref NO")]
        public string Cinstructionreferenceno { get; set; }

        [Display(AutoGenerateField = false, Name = "Verify")]
        public string Verify
        {
            get { return _Verify; }
            set
            {
                _Verify = value;
                SetValue(ref _Verify, value, "Verify");
            }
        }

        [Display(AutoGenerateField = false, Name = "Transaction")]
        public string Ntransaction { get; set; }

        [Display(AutoGenerateField = false, Name = "Sub Transaction")]
        public string Nsubtransaction { get; set; }

        [Display(AutoGenerateField = false, Name = "Pool Ac No")]
        public string Cpoolaccountno { get; set; }

        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }

        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }

        /// <summary>
        /// Returns a fresh summary object rather than modifying any list item; a null list yields
        /// one with both counts at zero, and an empty list gives the same result by counting.
        /// </summary>
        public static UNInstructionInterSettelement CountRecords(List<UNInstructionInterSettelement> list)
        {
            UNInstructionInterSettelement UNInstructionPayOut = new UNInstructionInterSettelement();

            if (list == null) return UNInstructionPayOut;

            UNInstructionPayOut.TotalRecords = list.Count;
            // Counts rows whose Metadata flag is true. For example, five rows with two flagged
            // give TotalRecords 5 and SelectedRecords 2, so SelectedRecords never exceeds
            // TotalRecords.
            UNInstructionPayOut.SelectedRecords = list.Where(p => p.Metadata).Count();

            return UNInstructionPayOut;
        }
    }
}
