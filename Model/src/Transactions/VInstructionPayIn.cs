/*
 * Holds one row of a pay-in instruction and a static helper that counts how many rows in a list
 * are selected. Display attributes choose which properties are generated as columns and in what
 * order. Hidden ones, such as the company name, ledger balance and checker, still travel with the
 * row. Besides the counters and Verify, the execution date is also routed through the base class's
 * SetValue, using a backing field declared near the end of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class VInstructionPayIn : Model.Settings.modBase<VInstructionPayIn>
    {
        #region Getter Setter

        int _SelectedRecords;
        int _TotalRecords;
        string _Verify;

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
        /// <summary>
        /// Unlike the other row classes, the execution date is set through SetValue, so assigning
        /// it takes the same path as the counters.
        /// </summary>
        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate { get { return _Dexecutiondate; } set { SetValue(ref _Dexecutiondate, value, "Dexecutiondate"); } }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        /// <summary>
        /// The visible ISIN Name column comes from CisinName, while Ccompanyname further down is
        /// hidden.
        /// </summary>
        [Display(Name = "ISIN Name", Order = 6)]
        public string CisinName { get; set; }
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "CMBP ID", Order = 10)]
        public string CBMPId { get; set; }
        [Display(Name = "Company Name", AutoGenerateField = false)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify { get { return _Verify; } set { _Verify = value; SetValue(ref _Verify, value, "Verify"); } }
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string ccbmpid { get; set; }
        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        /// <summary>
        /// TransferReason and Maker follow CMBP ID as columns 11 and 12.
        /// </summary>
        [Display(Name = "TransferReason", Order = 11)]
        public string TransferReason { get; set; }
        [Display(Name = "Maker", Order = 12)]
        public string Cmaker { get; set; }
        [Display(Name = "N", AutoGenerateField = false)]
        public string N { get; set; }
        /// <summary>
        /// Backing field for Dexecutiondate; it holds DateTime's default value until it is
        /// assigned.
        /// </summary>
        DateTime _Dexecutiondate;


        /// <summary>
        /// Builds a separate summary object. A null list returns zero for both counts. Otherwise
        /// TotalRecords is the number of rows and SelectedRecords the number whose Metadata casts
        /// to true, so four rows with all four marked give 4 and 4. A null element or a Metadata
        /// that is not a bool would fail the cast.
        /// </summary>
        public static VInstructionPayIn CountRecords(List<VInstructionPayIn> list)
        {
            VInstructionPayIn o = new VInstructionPayIn();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }


        #endregion Getter Setter
    }
}
