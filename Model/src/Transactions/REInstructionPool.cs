/*
 * Defines a bindable row model for pool instructions with the same layout approach and shared
 * members as the inter-depository model. It carries CCMID and the other market and other
 * settlement columns in place of the target client and payment fields. The static CountRecords
 * tallies total and Metadata-flagged rows into a separate summary instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Model.Transactions
{
    public class REInstructionPool : Model.Settings.modBase<REInstructionPool>
    {
        #region Common Properties

        private int _TotalRecords;
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        private int _SelectedRecords;
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        /// <summary>
        /// The getter ignores this field and joins cchecker and Cmaker with "#", so "A" and "B"
        /// give "A#B" and a null maker gives "A#".
        /// </summary>
        private string _CCheckerMaker;
        [Display(Name = "CheckerMaker", AutoGenerateField = false)]
        public string CCheckerMaker { get { return cchecker + "#" + this.Cmaker; } set { SetValue(ref _CCheckerMaker, value, "CCheckerMaker"); } }
        #endregion

        #region Properties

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
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement", Order = 9)]
        public string Csettlementno { get; set; }
        /// <summary>
        /// Order 10 places this column directly after Settlement (9) and before Checker (11).
        /// </summary>
        [Display(Name = "CC-CM ID", Order = 10)]
        public string CCMID { get; set; }
        [Display(Name = "Checker", Order = 11)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string Cmaker { get; set; }
        /// <summary>
        /// Orders 12 and 13 place the other-market columns after Checker, even though the hidden
        /// Cmaker is declared between them.
        /// </summary>
        [Display(Name = "Other Market", Order = 12)]
        public string cothermarketcode { get; set; }
        [Display(Name = "Other Settlement", Order = 13)]
        public string cothersettlementno { get; set; }
        /// <summary>
        /// Hidden from generated fields, unlike the Order-numbered properties above.
        /// </summary>
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        private string _Verify;
        [Display(Name = "Verify", AutoGenerateField=false)]
        public string Verify
        {
            get { return _Verify; }
            set
            {
                _Verify = value;
                SetValue(ref _Verify, value, "Verify");

            }
        }

        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        [Display(AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string Blank { get; set; }

        #endregion

        /// <summary>
        /// Returns a new summary object rather than one of the list's rows, leaving its other
        /// properties at their defaults.
        /// </summary>
        public static REInstructionPool CountRecords(List<REInstructionPool> list)
        {

            var summary = new REInstructionPool();
            // A null list yields zero for both counts.
            if (list == null) return summary;
            summary.TotalRecords = list.Count;
            // Only rows whose Metadata is true are counted; three rows with one flagged give 3 and
            // 1.
            summary.SelectedRecords = list.Where(p => p.Metadata).Count();

            return summary;
        }
    }
}
