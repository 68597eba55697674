/*
 * Holds one rejected pay-out instruction row for display in a grid. Display attributes give the
 * visible columns their headers and order, starting at Order 1 with Sr.No, and AutoGenerateField =
 * false keeps the other values off the generated columns. The counters, Reason and Verify pass new
 * values to the base class's SetValue along with their property name; the execution date uses a
 * plain backing field. CountRecords turns a list of these rows into a VInstructionPayOut and reads
 * each row's Metadata as a selection flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System;
using Model.Settings;
namespace Model.Transactions
{
    public class REJInstructionPayOut : modBase<REJInstructionPayOut>
    {
        
        /// <summary>
        /// Backing fields for the hidden counters; their setters pass values to SetValue.
        /// </summary>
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
        [Display(Name = "Sr.No", Order = 1)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoId", Order = 2)]
        public string Cclientboid { get; set; }
        /// <summary>
        /// Order 3 has no effect while AutoGenerateField is false, so the generated Client BoId
        /// column is followed directly by Execution Date.
        /// </summary>
        [Display(Name = "Client Name", AutoGenerateField = false, Order = 3)]
        public string Cclientname { get; set; }
        /// <summary>
        /// Execution Date keeps its value in a backing field without calling SetValue.
        /// DisplayFormat asks bound views to show the value as day/month/year.
        /// </summary>
        private DateTime _Dexecutiondate;
        [Display(Name = "Execution Date", Order = 4)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime Dexecutiondate
        {
            get
            {
                return _Dexecutiondate;
            }
            set
            {
                _Dexecutiondate = value;
            }
        }
        [Display(Name = "ISIN Code", Order = 5)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public string CISINName { get; set; }
        [Display(Name = "Quantity", Order = 7)]
        public string Nquantity { get; set; }
        [Display(Name = "Market Type Name", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "DP/BP ID",Order=10)]
        public string DPBPID {get; set; }
	
		[Display(Name = "Maker", Order = 11)]
        public string Cmaker { get; set; }
        /// <summary>
        /// Other Client is a visible column, while cotherclientboid below is a separate hidden
        /// field.
        /// </summary>
        [Display(Name = "Other Client", Order = 12)]
        public string OtherClient { get; set; }
		/// <summary>
		/// Reason, at Order 13, is the last ordered column and passes its value to SetValue under
		/// the name CREASON.
		/// </summary>
		private string _CREASON;
        [Display(Name = "Reason", Order = 13)]
        public string CREASON
        {
            get { return _CREASON; }
            set { SetValue(ref _CREASON, value, "CREASON"); }
        }
        [Display(Name = "Company Name", AutoGenerateField = false)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Target Client ID", AutoGenerateField = false)]
        public string Ctargetclientid { get; set; }
        /// <summary>
        /// Verify is hidden but passes its value to SetValue under the name Verify.
        /// </summary>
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
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string cotherclientboid { get; set; }
        [Display(AutoGenerateField = false)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string cslipbooktag { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }
		[Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        /// <summary>
        /// Transfer Reason sets a Name but no Order and does not turn off AutoGenerateField, so it
        /// is a generated column without a set position.
        /// </summary>
        [Display(Name = "TransferReason")]
        public string cTransferReason { get; set; }
        /// <summary>
        /// TotalRecords gets the list length, and SelectedRecords gets the number of rows whose
        /// Metadata casts to true. For example, three rows flagged true, true, false give 3 and 2.
        /// A null list returns the new object with neither count set. Each row's Metadata has to
        /// cast to bool.
        /// </summary>
        public static VInstructionPayOut CountRecords(List<REJInstructionPayOut> list)
        {
            VInstructionPayOut o = new VInstructionPayOut();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }
    }
}
