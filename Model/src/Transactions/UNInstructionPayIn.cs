/*
 * Holds one pay-in instruction row per object, with display attributes choosing which properties
 * appear as columns, in what order and, for the execution date, in dd/MM/yyyy form. Hidden
 * properties such as Verify, Ntransaction, LedgerBal and N still carry data alongside the visible
 * columns. The static CountRecords turns a list of rows into a single summary instance holding the
 * total row count and the count of rows whose Metadata flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Transactions
{
    public class UNInstructionPayIn : modBase<UNInstructionPayIn>
    {
        private int _SelectedRecords;
        private int _TotalRecords;
        private string _Verify;
        /// <summary>
        /// Backing store for Dexecutiondate; it keeps whatever time of day was assigned, while the
        /// getter hands back only the date part.
        /// </summary>
        private DateTime _Dexecutiondate;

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
                // Formatting to the current culture's short date and parsing it back with that
                // same culture drops the time of day, so a stored 14:30 on some day reads as
                // midnight of that day; two values on the same day therefore compare equal through
                // this getter.
                return Convert.ToDateTime(_Dexecutiondate.ToShortDateString());
            }
            set
            {
                _Dexecutiondate = value;
            }
        }

        [Display(Order = 5, Name = "ISIN Code")]
        public string Cisincode { get; set; }

        [Display(Order = 6, Name = "ISIN Name")]
        public string CisinName { get; set; }

        [Display(Order = 7, Name = "Quantity")]
        public string Nquantity { get; set; }

        [Display(Order = 8, Name = "Market Type Desc")]
        public string Cmarkettypedesc { get; set; }

        [Display(Order = 9, Name = "Settlement No")]
        public string Csettlementno { get; set; }

        [Display(Order = 10, Name = "Maker")]
        public string Cmaker { get; set; }

        [Display(Order = 11, Name = "Checker")]
        public string cchecker { get; set; }

        [Display(Order = 12, Name = "CMBP ID")]
        public string CBMPId { get; set; }

        [Display(AutoGenerateField = false, Name = "Client Name")]
        public string Cclientname { get; set; }

        [Display(AutoGenerateField = false, Name = "Company Name")]
        public string Ccompanyname { get; set; }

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
        public string creverify { get; set; }

        [Display(AutoGenerateField = false)]
        public string ccbmpid { get; set; }
        [Display(AutoGenerateField = false)]
        public string DPCMName { get; set; }
        [Display(AutoGenerateField = false)]
        public string LedgerBal { get; set; }

        /// <summary>
        /// Builds a new summary object instead of touching the rows; for a null list the counts
        /// stay at their default of zero.
        /// </summary>
        public static UNInstructionPayIn CountRecords(List<UNInstructionPayIn> list)
        {
            UNInstructionPayIn UNInstructionPayIn = new UNInstructionPayIn();

            if (list == null) return UNInstructionPayIn;

            UNInstructionPayIn.TotalRecords = list.Count;
            // A row counts as selected when its Metadata flag is true. For example, a list of
            // three rows with one flagged gives TotalRecords 3 and SelectedRecords 1.
            UNInstructionPayIn.SelectedRecords = list.Where(p => p.Metadata).Count();

            return UNInstructionPayIn;
        }

        [Display(AutoGenerateField = false,Name = "N")]
        public string N { get; set; }

    }
}
