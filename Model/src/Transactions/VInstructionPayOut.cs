/*
 * Holds one pay-out instruction row for display, with Display attributes choosing generated
 * fields, captions and order, and DisplayFormat fixing how the two dates appear. Besides client,
 * ISIN, quantity and settlement fields, it carries payment details: consideration amount, payment
 * mode, instrument date and buyer bank data. TotalRecords and SelectedRecords are summary counters
 * set by CountRecords on a new instance, counting rows whose inherited Metadata equals true. The
 * counters and Verify are the only properties whose setters call SetValue.
 */
using Model.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class VInstructionPayOut : modBase<VInstructionPayOut>
    {
        /// <summary>
        /// Backing fields for the summary counters. They default to zero, so a null list passed to
        /// CountRecords leaves both at zero.
        /// </summary>
        int _SelectedRecords;
        int _TotalRecords;

        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            
            get
            {
                return this._TotalRecords;
            }
            set
            {
                SetValue(ref this._TotalRecords, value, "TotalRecords");
            }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            
            get
            {
                return this._SelectedRecords;
            }
            set
            {
                SetValue(ref this._SelectedRecords, value, "SelectedRecords");
            }
        }


        /// <summary>
        /// Generated fields are ordered by their Order values, not by declaration order. For
        /// example, Other Client (Order 11) comes before Maker (Order 13) even though Maker is
        /// declared first.
        /// </summary>
        [Display(Name = "Sr.No",Order = 1)]
        public String Nserialno { get; set; }
        [Display(Name = "Client BoId",Order = 2)]
        public String Cclientboid { get; set; }
        [Display(Name = "TransferReason", Order = 12)]
        public String cTransferReason { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false, Order = 3)]
        public String Cclientname { get; set; }
        /// <summary>
        /// Plain backing field. Unlike the counters, its setter assigns directly without calling
        /// SetValue.
        /// </summary>
        DateTime _Dexecutiondate;
        [Display(Name = "Execution Date", Order = 4)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime Dexecutiondate
        {
            
            get
            {
                return this._Dexecutiondate;
            }
            set
            {
                this._Dexecutiondate = value;
            }
        }
        [Display(Name = "ISIN Code", Order = 5)]
        public String Cisincode { get; set; }
        [Display(Name = "ISIN Name", Order = 6)]
        public String CISINName { get; set; }
        [Display(Name = "Quantity" ,Order = 7)]
        public String Nquantity { get; set; }

        [Display(Name = "Market Type Name", Order = 8)]
        public String Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement No", Order = 9)]
        public String Csettlementno { get; set; }
         [Display(Name = "DP/BP ID", Order = 10)]
        public String DPBPID{ get; set; }
         [Display(Name = "Maker", Order = 13)]
         public String Cmaker { get; set; }
         [Display(Name = "Other Client", Order = 11)]
        public String OtherClient{ get; set; }
        [Display(Name = "Consideration Amt", Order = 12)]
        public double nConsideration{ get; set; }
        /// <summary>
        /// Nullable so that a row can carry no payment instrument date at all.
        /// </summary>
        DateTime? _DPAYMENTINSTRUMENTDATE;
        [Display(Name = "Payment Instrument Date", Order = 15)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DPAYMENTINSTRUMENTDATE
        {
            
            get
            {
                return this._DPAYMENTINSTRUMENTDATE;
            }
            set
            {
                this._DPAYMENTINSTRUMENTDATE = value;
            }
        }
        /// <summary>
        /// Nullable int, so a row may have no payment mode recorded.
        /// </summary>
        [Display(Name = "Mode Of Payment", Order = 14)]
        public int? NMODEOFPAYMENT{ get; set; }
          [Display(Name = "Buyer's Name", Order = 16)]
        public String CBUYERSNAMES{ get; set; }
          [Display(Name = "Buyer's Account Number", Order = 18)]
        public String CBUYERSBANKACCOUNTNUMBER{ get; set; }
          [Display(Name = "Buyer's Bank Name", Order = 17)]
           public String CBUYERSBANKNAME{ get; set; }
           [Display(Name = "Payment Trans Ref No", Order = 19)]
        public String CPAYMENTTRANSACTIONREFNO { get; set; }
        /// <summary>
        /// Hidden from generated fields but still populated, so any use of it must be explicit.
        /// </summary>
        [Display(Name = "Company Name",AutoGenerateField=false)]
        public String Ccompanyname { get; set; }
        [Display(Name = "Target Client ID", AutoGenerateField = false)]
        public String Ctargetclientid { get; set; }
        string _Verify;
        [Display(Name = "Verify", AutoGenerateField = false)]
        public String Verify
        {
            
            get { return this._Verify; }
            set {
                this._Verify = value;
                SetValue(ref this._Verify, value, "Verify"); }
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
        public String DPCMName { get; set; }
        [Display(AutoGenerateField = false)]
        public String LedgerBal { get; set; }
        /// <summary>
        /// Returns a fresh summary object rather than touching the rows. A null list gives zero for
        /// both counts. Otherwise, TotalRecords is the list length, and SelectedRecords counts rows
        /// whose Metadata compares equal to true. For example, 4 rows with 1 such row give 4 and 1.
        /// </summary>
        public static VInstructionPayOut CountRecords(List<VInstructionPayOut> list)
        {
            VInstructionPayOut o = new VInstructionPayOut();
            if (list == null)
                return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }
    }
}
