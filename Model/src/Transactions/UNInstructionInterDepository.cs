/*
 * Holds one row of an inter-depository instruction awaiting action, plus a static helper that
 * summarises a list of such rows. The Display attributes decide which properties appear as
 * generated columns and in what order. Properties marked AutoGenerateField = false still carry
 * data but are left out of generated columns. Only the two counters, Verify and SlipBookTag go
 * through the base class's SetValue; the remaining properties are plain auto-properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Model.Settings;

namespace Model.Transactions
{
    public class UNInstructionInterDepository : Model.Settings.modBase<UNInstructionInterDepository>
    {
        #region Getter Setter

        /// <summary>
        /// Backing fields for the properties that are set through SetValue, each passed together
        /// with its own property name.
        /// </summary>
        string _SlipBookTag;
        int _SelectedRecords;
        int _TotalRecords;
        string _Verify;

        /// <summary>
        /// TotalRecords and SelectedRecords are filled on the summary object built by CountRecords,
        /// not by anything on the rows themselves.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        [Display(Name = "TransferReason")]
        public string cTransferReason { get; set; }
        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate { get; set; }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public string Ccompanyname { get; set; }
        /// <summary>
        /// Quantity is kept as a string, so this class does no numeric check or arithmetic on it.
        /// </summary>
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "Target Client ID", Order = 10)]
        public string Ctargetclientid { get; set; }
        [Display(Name = "Maker", Order = 11)]
        public string Cmaker { get; set; }
        [Display(Name = "Checker", Order = 12)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string Cothersettlement { get; set; }

        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify { get { return _Verify; } set { _Verify = value; SetValue(ref _Verify, value, "Verify"); } }
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string Blank { get; set; }
        [Display(AutoGenerateField = false)]
        public string SlipBookTag { get { return _SlipBookTag; } set { SetValue(ref _SlipBookTag, value, "SlipBookTag"); } }

        /// <summary>
        /// Builds a fresh summary instance rather than changing any row. A null list gives an
        /// object with both counts at their default of zero. Otherwise TotalRecords is the list
        /// count and SelectedRecords counts the rows whose Metadata casts to true, so five rows
        /// with two marked give 5 and 2. Every element must be non-null, and its Metadata must be
        /// castable to bool.
        /// </summary>
        public static UNInstructionInterDepository CountRecords(List<UNInstructionInterDepository> list)
        {
            UNInstructionInterDepository o = new UNInstructionInterDepository();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }


        #endregion Getter Setter
    }
}
