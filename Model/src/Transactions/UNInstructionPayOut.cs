/*
 * Models one pay-out instruction row per object, adding DP/BP ID, other client, slip book tag and
 * transfer reason columns to the pay-in fields. Display attributes decide column order and which
 * properties stay hidden. cTransferReason has a name but no Order, so where it lands among the
 * ordered columns is up to whatever reads the attributes. The static CountRecords collapses a list
 * into one summary object whose TotalRecords and SelectedRecords are set through the base class's
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using Model.Settings;

namespace Model.Transactions
{
    public class UNInstructionPayOut : modBase<UNInstructionPayOut>
    {
        private int _SelectedRecords;
        private int _TotalRecords;
        private DateTime _Dexecutiondate;
        private string _Verify;

        /// <summary>
        /// This counter is set only on summary objects from CountRecords; it goes through SetValue
        /// and is hidden from generated columns.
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

        [Display(Order = 2, Name = "Sr.No")]
        public string Nserialno { get; set; }

        [Display(Order = 3, Name = "Client BoId")]
        public string Cclientboid { get; set; }

        [Display(Order = 4, Name = "Execution Date")]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime Dexecutiondate
        {
            get
            {
                // Returns the stored value as is, time of day included, so unlike the pay-in date
                // this value is not cut back to midnight; the dd/MM/yyyy format only affects how
                // it is displayed.
                return _Dexecutiondate;
            }
            set
            {
                _Dexecutiondate = value;
            }
        }

        [Display(Order = 5, Name = "ISIN Code")]
        public string Cisincode { get; set; }

        [Display(Order = 6, Name = "ISIN Name")]
        public string CISINName { get; set; }

        [Display(Order = 7, Name = "Quantity")]
        public string Nquantity { get; set; }

        [Display(Order = 8, Name = "Market Type Desc")]
        public string Cmarkettypedesc { get; set; }

        [Display(Order = 9, Name = "Settlement No")]
        public string Csettlementno { get; set; }

        [Display(Order = 10, Name = "DP/BP ID")]
        public string DPBPID { get; set; }

        [Display(Order = 11, Name = "Maker")]
        public string Cmaker { get; set; }

        [Display(Order = 12, Name = "Checker")]
        public string cchecker { get; set; }

        [Display(Order = 13, Name = "Other Client")]
        public string OtherClient { get; set; }

        [Display(Order = 14, Name = "Slip Book Tag")]
        public string cslipbooktag { get; set; }

        [Display(AutoGenerateField = false, Name = "Client Name")]
        public string Cclientname { get; set; }

        [Display(AutoGenerateField = false, Name = "Company Name")]
        public string Ccompanyname { get; set; }

        /// <summary>
        /// Ctargetclientid and cotherclientboid are kept out of generated columns, while
        /// OtherClient, at Order 13, is shown.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Target Client ID")]
        public string Ctargetclientid { get; set; }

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

        [Display(AutoGenerateField = false)]
        public string cotherclientboid { get; set; }

        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }

        [Display(Name = "TransferReason")]
        public string cTransferReason { get; set; }

        /// <summary>
        /// A null list returns a summary with both counters at zero, the same as an empty list
        /// would produce.
        /// </summary>
        public static UNInstructionPayOut CountRecords(List<UNInstructionPayOut> list)
        {
            UNInstructionPayOut UNInstructionPayOut = new UNInstructionPayOut();

            if (list == null) return UNInstructionPayOut;

            UNInstructionPayOut.TotalRecords = list.Count;
            // Selected rows are those with Metadata true. For example, four rows with none flagged
            // give TotalRecords 4 and SelectedRecords 0.
            UNInstructionPayOut.SelectedRecords = list.Where(p => p.Metadata).Count();

            return UNInstructionPayOut;
        }
    }
}
