/*
 * Holds one row of a pool instruction, laid out the same way as the other instruction row classes.
 * Display attributes pick the visible columns and their order, and a static CountRecords builds a
 * separate summary object with total and selected counts. The counters and Verify are set through
 * the base class's SetValue. Every other property is a plain auto-property, so assigning it does
 * not go through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class UNInstructionPool : Model.Settings.modBase<UNInstructionPool>
    {
        #region Getter Setter

        int _SelectedRecords;
        int _TotalRecords;
        string _Verify;
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        /// <summary>
        /// Sr.No takes Order 2, and the following visible columns count up to 12, so a generated
        /// grid lists them in that sequence.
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
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        /// <summary>
        /// The CC-CM ID column sits at position 10, ahead of Maker and Checker.
        /// </summary>
        [Display(Name = "CC-CM ID", Order = 10)]
        public string CCMID { get; set; }
        [Display(Name = "Maker", Order = 11)]
        public string cmaker { get; set; }
        [Display(Name = "Checker", Order = 12)]
        public string cchecker { get; set; }
        /// <summary>
        /// The other-market and other-settlement values travel with the row but are left out of
        /// generated columns.
        /// </summary>
        [Display(Name = "Other Market", AutoGenerateField = false)]
        public string cothermarketcode { get; set; }
        [Display(Name = "Other Settlement", AutoGenerateField = false)]
        public string cothersettlementno { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify { get { return _Verify; } set { _Verify = value; SetValue(ref _Verify, value, "Verify"); } }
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

        /// <summary>
        /// Returns a new object, not a list element. With a null list both counts stay zero.
        /// Otherwise TotalRecords is list.Count and SelectedRecords counts the elements whose
        /// Metadata casts to true, so three rows with one marked give 3 and 1. The cast runs for
        /// every element, so each one must be non-null.
        /// </summary>
        public static UNInstructionPool CountRecords(List<UNInstructionPool> list)
        {
            UNInstructionPool o = new UNInstructionPool();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }


        #endregion Getter Setter
    }
}
