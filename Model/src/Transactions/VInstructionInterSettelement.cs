/*
 * Holds one inter-settlement instruction row for display. The DataAnnotations Display attributes
 * decide which properties become generated fields, what they are captioned and in what order they
 * appear. TotalRecords and SelectedRecords are not row data; CountRecords fills them on a fresh
 * instance built from a list of rows.
 */
using Model.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class VInstructionInterSettelement : modBase<VInstructionInterSettelement>
    {
        /// <summary>
        /// Backing fields for the summary counters. They start at zero, which is what CountRecords
        /// returns for a null list.
        /// </summary>
        int _SelectedRecords;
        int _TotalRecords;

        /// <summary>
        /// AutoGenerateField = false keeps the counter out of generated fields, so it only carries
        /// the summary built by CountRecords.
        /// </summary>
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
        /// Field order follows the Order values, not declaration order. For example, Client BO ID
        /// (Order 11) is placed before Maker (Order 12) even though it is declared after it.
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
          [Display(Name = "Maker", Order = 12)]
          public String Cmaker { get; set; }
          [Display(Name = "Client BO ID", Order = 11)]
          public String cccid { get; set; }
          /// <summary>
          /// Properties marked AutoGenerateField = false still hold data but get no generated
          /// field, so any use of them must be explicit.
          /// </summary>
          [Display(Name = "Client Name", AutoGenerateField = false)]
          public String Cclientname { get; set; }
          [Display(Name = "Market Type Desc", AutoGenerateField = false)]
          public String Cmarkettypedesc { get; set; }
          [Display(Name = "Instruction Ref NO", AutoGenerateField = false)]
          public String Cinstructionreferenceno { get; set; }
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
        [Display(Name = "Pool Ac No", AutoGenerateField = false)]
        public string Cpoolaccountno { get; set; }
        [Display(AutoGenerateField = false)]
        public string cchecker { get; set; }
        [Display(AutoGenerateField = false)]
        public string creverify { get; set; }
        [Display(AutoGenerateField = false)]
        public String LedgerBal { get; set; }
        /// <summary>
        /// Builds a new summary object and changes no row. A null list yields zero for both counts.
        /// A list of 5 rows where 2 have Metadata equal to true gives TotalRecords 5 and
        /// SelectedRecords 2.
        /// </summary>
        public static VInstructionInterSettelement CountRecords(List<VInstructionInterSettelement> list)
        {
            VInstructionInterSettelement o = new VInstructionInterSettelement();
            if (list == null)
                return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }
    }

}
