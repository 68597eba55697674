/*
 * Holds one rejected pay-in instruction row for display and selection, plus a static helper that
 * tallies a list of such rows. Each field meant to appear in a generated grid carries a Display
 * name and an Order, which fixes its column position. Fields marked AutoGenerateField = false stay
 * on the object but are left out of generated columns. A few properties route writes through the
 * base SetValue with a name string, and the rest are plain auto-properties. CountRecords reads the
 * selection flag each row keeps in Metadata and returns the totals on a separate VInstructionPayIn
 * object rather than on a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Model.Settings;

namespace Model.Transactions
{
    public class REJInstructionPayIn :modBase<REJInstructionPayIn>
    {
        #region Properties
        /// <summary>
        /// Total and selected counts are hidden from generated columns. CountRecords does not set
        /// them on this type; it writes its counts to a VInstructionPayIn instead.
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
        int _SelectedRecords;
        int _TotalRecords;

        /// <summary>
        /// Visible columns use Order values 2 through 12 with no gaps, so a new visible field needs
        /// an Order chosen against this sequence to land where intended.
        /// </summary>
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }

        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }

        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }

        [Display(Name = "Execution Date", Order = 4)]
        public DateTime Dexecutiondate
        {
            get { return _Dexecutiondate; }
            set { SetValue(ref _Dexecutiondate, value, "Dexecutiondate"); }
        }
        DateTime _Dexecutiondate;

        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }


        [Display(Name = "ISIN Name", Order = 6)]
        public string CisinName { get; set; }

        /// <summary>
        /// Quantity is held as text, so any arithmetic on it needs parsing by the caller.
        /// </summary>
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }

        [Display(Name = "Market Type Desc", Order = 8)]
        public string Cmarkettypedesc { get; set; }

        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }

        [Display(Name = "Maker", Order = 10)]
        public string Cmaker { get; set; }

        [Display(Name = "CMBP ID", Order = 11)]
        public string CBMPId { get; set; }

        [Display(Name = "Reason", Order = 12)]
        public string CREASON
        {
            get { return _CREASON; }
            set { SetValue(ref _CREASON, value, "CREASON"); }
        }
        string _CREASON;

        [Display(Name = "Company Name", AutoGenerateField = false)]
        public string Ccompanyname { get; set; }

        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify
        {
            get { return _Verify; }
            set
            {
                _Verify = value;
                SetValue(ref _Verify, value, "Verify");
            }
        }
        string _Verify;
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

        [Display(Name = "N",AutoGenerateField = false)]
        public string N { get; set; }

        /// <summary>
        /// Count records which are selected.
        /// </summary>
        /// <param name="list">List of rejected pay in Instruction</param>
        /// <returns>Instance of <see cref="VInstructionPayIn"/> having total and selected records count </returns>
        public static VInstructionPayIn CountRecords(List<REJInstructionPayIn> list)
        {
            // A new VInstructionPayIn is created on every call; when list is null it is returned
            // with neither count assigned.
            VInstructionPayIn count = new VInstructionPayIn();
            if (list == null) return count;
            count.TotalRecords = list.Count;
            // Each row's Metadata is cast to bool and counted when true; for five rows with two
            // flagged, the result carries TotalRecords 5 and SelectedRecords 2.
            count.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return count;
        }
        #endregion
    }
}
