/*
 * Holds one rejected inter-settlement instruction row for display in a grid. Display attributes
 * give the visible columns their headers and order, and AutoGenerateField = false keeps the
 * remaining values on the object without a generated column. The two counters, Reason and Verify
 * pass new values to the base class's SetValue along with their property name, while the other
 * fields are plain auto-properties. CountRecords summarises a list of these rows into a
 * VInstructionInterSettelement and treats each row's Metadata as a selection flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System;
using Model.Settings;

namespace Model.Transactions
{
    public class REJInstructionInterSettelement : modBase<REJInstructionInterSettelement>
    {
        /// <summary>
        /// Backing fields for the two hidden counters below, whose setters pass values to SetValue.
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
        /// <summary>
        /// The visible columns run from Order 2 (Execution Date) to Order 13 (Reason). Name gives
        /// the header text and Order the column position.
        /// </summary>
        [Display(Name = "Execution Date", Order = 2)]
        public DateTime Dexecutiondate { get; set; }
        [Display(Name = "ISIN Code", Order = 3)]
        public string Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 4)]
        public string Ccompanyname { get; set; }
        [Display(Name = "Sr.No", Order = 5)]
        public string Nserialno { get; set; }
        [Display(Name = "From Market Code", Order = 6)]
        public string Cfrommarketcode { get; set; }
        [Display(Name = "From Settlement No", Order = 7)]
        public string Cfromsettlementno { get; set; }
        [Display(Name = "To Market", Order = 8)]
        public string ctomarketcode { get; set; }
        [Display(Name = "To Settlement", Order = 9)]
        public string Ctosettlementno { get; set; }
        [Display(Name = "Quantity", Order = 10)]
        public string Nquantity { get; set; }
        [Display(Name = "Maker", Order = 11)]
        public string Cmaker { get; set; }
        [Display(Name = "Client BO ID", Order = 12)]
        public string cccid { get; set; }
        /// <summary>
        /// Reason is the only visible column that passes its value to SetValue under the name
        /// CREASON; the other visible columns are plain auto-properties.
        /// </summary>
        private string _CREASON;
        [Display(Name = "Reason", Order = 13)]
        public string CREASON
        {
            get { return _CREASON; }
            set { SetValue(ref _CREASON, value, "CREASON"); }
        }
        /// <summary>
        /// This field and every field after it use AutoGenerateField = false, so they hold data for
        /// code but get no generated column.
        /// </summary>
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        [Display(Name = "Market Type Desc", AutoGenerateField = false)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Instruction Ref NO", AutoGenerateField = false)]
        public string Cinstructionreferenceno { get; set; }
        /// <summary>
        /// Verify is hidden but still passes its value to SetValue under the name Verify.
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
        [Display(Name = "Pool Ac No", AutoGenerateField = false)]
        public string Cpoolaccountno { get; set; }
        [Display(AutoGenerateField = false)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
		[Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        /// <summary>
        /// Builds a new summary object: TotalRecords is the list length, and SelectedRecords is the
        /// number of rows whose Metadata casts to true. Five rows flagged true, false, true, false,
        /// false give 5 and 2. A null list returns the new object without either count being set.
        /// Each row's Metadata must cast to bool for the count to finish.
        /// </summary>
        public static VInstructionInterSettelement CountRecords(List<REJInstructionInterSettelement> list)
        {
            VInstructionInterSettelement o = new VInstructionInterSettelement();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }
    }
}
