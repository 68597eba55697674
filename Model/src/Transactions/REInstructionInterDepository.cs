/*
 * Defines a bindable row model for inter-depository instructions, where DataAnnotations attributes
 * decide which properties become generated UI fields, with what caption and in what order.
 * Properties marked AutoGenerateField = false stay hidden but still carry data. Several setters go
 * through the base class SetValue helper, while others are plain auto-properties. The static
 * CountRecords turns a list of these rows into a separate summary object holding the row total and
 * how many rows have Metadata set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Model.Transactions
{
    public class REInstructionInterDepository : Model.Settings.modBase<REInstructionInterDepository>
    {
        #region Common Properties

        private string _SlipBookTag;
        private int _TotalRecords;
        [Display(AutoGenerateField = false)]
        public int TotalRecords { get { return _TotalRecords; } set { SetValue(ref _TotalRecords, value, "TotalRecords"); } }
        private int _SelectedRecords;
        [Display(AutoGenerateField = false)]
        public int SelectedRecords { get { return _SelectedRecords; } set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); } }
        /// <summary>
        /// The getter never reads this field and rebuilds the value from cchecker and Cmaker joined
        /// by "#". Checker "A" and maker "B" give "A#B", and a null part becomes an empty string,
        /// so a null checker gives "#B".
        /// </summary>
        private string _CCheckerMaker;
        [Display(Name = "Checker Maker", AutoGenerateField = false)]
        public string CCheckerMaker { get { return cchecker + "#" + this.Cmaker; } set { SetValue(ref _CCheckerMaker, value, "CCheckerMaker"); } }

        #endregion

        #region Properties

        /// <summary>
        /// Order fixes each visible field's position independently of declaration order, so
        /// renumbering here moves columns without moving code.
        /// </summary>
        [Display(Name = "Sr.No", Order = 2)]
        public string Nserialno { get; set; }
        [Display(Name = "Client BoId", Order = 3)]
        public string Cclientboid { get; set; }
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string Cclientname { get; set; }
        /// <summary>
        /// This field is visible with a caption but has no Order value, unlike its neighbours.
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
        [Display(Name = "Market", Order = 8)]
        public string Cmarkettypedesc { get; set; }
        [Display(Name = "Settlement", Order = 9)]
        public string Csettlementno { get; set; }
        [Display(Name = "Target Client", Order = 10)]
        public string Ctargetclientid{ get; set; }
        [Display(Name = "Target Settlement", Order = 11)]
        public string TargetSett { get; set; }
        [Display(Name = "Consideration Amt", Order = 12)]
        public double Nconsideration { get; set; }
        [Display(Name = "Checker", Order = 13)]
        public string cchecker { get; set; }

        /// <summary>
        /// The accessors below assign this field directly rather than through SetValue, as the
        /// plain auto-properties do.
        /// </summary>
        private Nullable<DateTime> _DPAYMENTINSTRUMENTDATE;
        /// <summary>
        /// The value is shown as day, month and four-digit year separated by slashes, and a null
        /// value has nothing to format.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        [Display(Name = "Payment Instrument Date", Order = 15)]
        public Nullable<DateTime> DPAYMENTINSTRUMENTDATE
        {
            get { return _DPAYMENTINSTRUMENTDATE; }
            set { _DPAYMENTINSTRUMENTDATE = value; }
        }


        /// <summary>
        /// Order 14 places this before the payment instrument date (15) although it is declared
        /// after it, and bank name (17) likewise precedes account number (18).
        /// </summary>
        [Display(Name = "Mode Of Payment", Order = 14)]
        public Nullable<int> NMODEOFPAYMENT { get; set; }

        [Display(Name = "Buyer's Name", Order = 16)]
        public string CBUYERSNAMES { get; set; }

        [Display(Name = "Buyer's Account Number", Order = 18)]
        public string CBUYERSBANKACCOUNTNUMBER { get; set; }

        [Display(Name = "Buyer's Bank Name", Order = 17)]
        public string CBUYERSBANKNAME { get; set; }

        [Display(Name = "Payment Trans Ref No", Order = 19)]
        public string CPAYMENTTRANSACTIONREFNO { get; set; }





        /// <summary>
        /// Hidden from generated fields, but still available to code that reads the row.
        /// </summary>
        [Display(AutoGenerateField = false)]

        public string Cothersettlement { get; set; }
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
        public string Cmaker { get; set; }

        [Display(Name = "Transaction", AutoGenerateField = false)]
        public string Ntransaction { get; set; }
        [Display(Name = "Sub Transaction", AutoGenerateField = false)]
        public string Nsubtransaction { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public string SlipBookTag { get { return _SlipBookTag; } set { SetValue(ref _SlipBookTag, value, "SlipBookTag"); } }
        [Display(AutoGenerateField = false)]
        public string Blank { get; set; }

        #endregion

        /// <summary>
        /// Builds a fresh instance used only as a summary, so every field other than the two counts
        /// keeps its default value.
        /// </summary>
        public static REInstructionInterDepository CountRecords(List<REInstructionInterDepository> list)
        {

            var summary = new REInstructionInterDepository();
            // A null list returns the summary with TotalRecords and SelectedRecords both left at
            // zero.
            if (list == null) return summary;
            summary.TotalRecords = list.Count;
            // Counts the rows whose Metadata flag is true; for example, five rows with two flagged
            // give TotalRecords 5 and SelectedRecords 2.
            summary.SelectedRecords = list.Where(p => p.Metadata).Count();

            return summary;
        }
    }
}
