/*
 * Holds one rejected inter-depository instruction row for display in a grid. Display attributes
 * set headers and order for the visible columns from Sr.No at Order 2 to Reason at Order 12.
 * Fields with AutoGenerateField = false stay on the object but get no generated column. The
 * counters, Reason, Verify and SlipBookTag pass new values to the base class's SetValue along with
 * their property name. CountRecords turns a list of these rows into a VInstructionInterDepository
 * and reads each row's Metadata as a selection flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System;
using Model.Settings;
namespace Model.Transactions
{
    public class REJInstructionInterDepository : modBase<REJInstructionInterDepository>
    {
        /// <summary>
        /// Backing fields: one for the hidden SlipBookTag property, and two for the counters filled
        /// through SetValue.
        /// </summary>
        private string _SlipBookTag;
        private int _SelectedRecords;
        private int _TotalRecords;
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
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname
        {
            get;
            set;
        }
        /// <summary>
        /// Transfer Reason and Maker further down give a Name but no Order, and neither turns off
        /// AutoGenerateField, so both are generated columns without a set position.
        /// </summary>
        [Display(Name = "TransferReason")]
        public string cTransferReason { get; set; }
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
        /// Target Client and Target Settlement No hold the receiving side of the instruction;
        /// Settlement No above holds the source settlement.
        /// </summary>
        [Display(Name = "Target Client", Order = 10)]
        public string Ctargetclientid { get; set; }
        [Display(Name = "Target Settlement No", Order = 11)]
        public string Cothersettlement { get; set; }
        /// <summary>
        /// Reason, at Order 12, passes its value to SetValue under the name CREASON.
        /// </summary>
        private string _CREASON;
        [Display(Name = "Reason", Order = 12)]
        public string CREASON
        {
            get { return _CREASON; }
            set { SetValue(ref _CREASON, value, "CREASON"); }
        }
        private string _Verify;
        [Display(Name = "Verify", AutoGenerateField = false)]
        public string Verify
        {
            get
            {
                return _Verify;
            }
            set
            {
                _Verify = value;
                SetValue(ref _Verify, value, "Verify");
            }
        }
        [Display(Name = "Maker")]
        public string Cmaker { get; set; }
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        [Display(AutoGenerateField = false)]
        public string cchecker { get; set; }
        /// <summary>
        /// SlipBookTag is hidden but still passes its value to SetValue through its own backing
        /// field.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string SlipBookTag
        {
           get
            {
                return _SlipBookTag;
            }
            set {
                SetValue(ref _SlipBookTag, value, "SlipBookTag");
            }
        }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        /// <summary>
        /// Counts the rows into a new summary object: TotalRecords is the list length, and
        /// SelectedRecords is the number of rows whose Metadata casts to true. Four rows flagged
        /// false, true, true, true give 4 and 3. A null list returns the object with neither count
        /// set. Each row's Metadata must cast to bool.
        /// </summary>
        public static VInstructionInterDepository CountRecords(List<REJInstructionInterDepository> list)
        {
            VInstructionInterDepository o = new VInstructionInterDepository();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }
    }
   
}
