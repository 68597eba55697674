/*
 * Carries one manual bill amendment record on ReportBase, with Display metadata on most
 * properties. The members fall into From/To bounds for branch, bill number, ISIN code and bill
 * amount, and single-row values such as bill number, amount, client, quantity, firm, fees code and
 * several rates, all on the same type. Each setter hands its backing field by reference to the
 * inherited SetValue with a nameof-derived name. Nothing here checks that a From bound is below
 * its To bound, and no value is computed from another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions.BillDataGeneration
{
    using Model.MainReports;

    public class modManualBillamendments : ReportBase
    {
        /// <summary>
        /// Selection flag; its setter writes this.SetValue, which calls the same inherited method
        /// as every other setter here.
        /// </summary>
        private bool _BCHECKED;
        private string _CFROMBRANCH;
        private string _CTOBRANCH;
        /// <summary>
        /// The bill-number bounds are long, not nullable, so an unset bound reads as 0 and cannot
        /// be told apart from an entered 0.
        /// </summary>
        private long _NFROMBILLNUMBER;
        private long _NTOBILLNUMBER;
        private string _CFROMISINCODE;
        private string _CTOISINCODE;
        private string _CISINCODE;
        private string _CISINNAME;
        /// <summary>
        /// The amount bounds are nullable, unlike the bill-number bounds, so a missing bound stays
        /// null and 0 remains a distinct value.
        /// </summary>
        private double? _NFROMBILLAMOUNT;
        private double? _NTOBILLAMOUNT;
        private long _NBILLNUMBER;
        private double? _NBILLAMOUNT;
        /// <summary>
        /// Nullable, so a row without a date holds null rather than DateTime.MinValue;
        /// modObligationBill keeps the same-named date as a non-nullable DateTime.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CDRCR;
        private double? _NQUANTITY;
        private int _NFIRMNUMBER;
        /// <summary>
        /// Every rate field is a nullable double, so an absent rate stays null; the class only
        /// stores the rates and never chooses between them.
        /// </summary>
        private double? _CCLRATE;
        private double? _NRATEAPPLIED;
        private double? _NNSDLRATEAPPLICABLE;
        /// <summary>
        /// Held as long here, while modObligationBill types the same-named property as string, so
        /// moving the value between them needs a conversion.
        /// </summary>
        private long _NNSDLDPMTRANSACTIONNO;
        private int _NFEESCODE;
        /// <summary>
        /// Kept as a plain string with no format or length check in this class.
        /// </summary>
        private string _CROWID;
        private double? _NMANUALRATE;

        public bool BCHECKED
        {
            get { return _BCHECKED; }
            set { this.SetValue(ref _BCHECKED, value, nameof(BCHECKED)); }
        }

        public string CFROMBRANCH
        {
            get { return _CFROMBRANCH; }
            set { SetValue(ref _CFROMBRANCH, value, nameof(CFROMBRANCH)); }
        }

        public string CTOBRANCH
        {
            get { return _CTOBRANCH; }
            set { SetValue(ref _CTOBRANCH, value, nameof(CTOBRANCH)); }
        }

        /// <summary>
        /// The Display name drops the leading N of the property name, so code that looks columns up
        /// by Display name must use FROMBILLNUMBER, not NFROMBILLNUMBER; the other attributes
        /// repeat the property name exactly.
        /// </summary>
        [Display(Name = "FROMBILLNUMBER")]
        public long NFROMBILLNUMBER
        {
            get { return _NFROMBILLNUMBER; }
            set { SetValue(ref _NFROMBILLNUMBER, value, nameof(NFROMBILLNUMBER)); }
        }

        [Display(Name = "NTOBILLNUMBER")]
        public long NTOBILLNUMBER
        {
            get { return _NTOBILLNUMBER; }
            set { SetValue(ref _NTOBILLNUMBER, value, nameof(NTOBILLNUMBER)); }
        }

        [Display(Name = "CFROMISINCODE")]
        public string CFROMISINCODE
        {
            get { return _CFROMISINCODE; }
            set { SetValue(ref _CFROMISINCODE, value, nameof(CFROMISINCODE)); }
        }

        [Display(Name = "CTOISINCODE")]
        public string CTOISINCODE
        {
            get { return _CTOISINCODE; }
            set { SetValue(ref _CTOISINCODE, value, nameof(CTOISINCODE)); }
        }

        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, nameof(CISINCODE)); }
        }

        [Display(Name = "CISINNAME")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, nameof(CISINNAME)); }
        }

        [Display(Name = "NFROMBILLAMOUNT")]
        public double? NFROMBILLAMOUNT
        {
            get { return _NFROMBILLAMOUNT; }
            set { SetValue(ref _NFROMBILLAMOUNT, value, nameof(NFROMBILLAMOUNT)); }
        }

        [Display(Name = "NTOBILLAMOUNT")]
        public double? NTOBILLAMOUNT
        {
            get { return _NTOBILLAMOUNT; }
            set { SetValue(ref _NTOBILLAMOUNT, value, nameof(NTOBILLAMOUNT)); }
        }

        /// <summary>
        /// AutoGenerateField = true is set only here and on NBILLAMOUNT. Elsewhere it is left
        /// unset, so DisplayAttribute.GetAutoGenerateField returns null for those properties and
        /// the consumer falls back to its own default.
        /// </summary>
        [Display(Name = "NBILLNUMBER", AutoGenerateField = true)]
        public long NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, nameof(NBILLNUMBER)); }
        }

        [Display(Name = "NBILLAMOUNT", AutoGenerateField = true)]
        public double? NBILLAMOUNT
        {
            get { return _NBILLAMOUNT; }
            set { SetValue(ref _NBILLAMOUNT, value, nameof(NBILLAMOUNT)); }
        }

        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, nameof(DTRANSACTIONDATE)); }
        }

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, nameof(CCLIENTBOID)); }
        }

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, nameof(CCLIENTNAME)); }
        }

        [Display(Name = "CDRCR")]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, nameof(CDRCR)); }
        }

        [Display(Name = "NQUANTITY")]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, nameof(NQUANTITY)); }
        }

        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, nameof(NFIRMNUMBER)); }
        }

        [Display(Name = "CCLRATE")]
        public double? CCLRATE
        {
            get { return _CCLRATE; }
            set { SetValue(ref _CCLRATE, value, nameof(CCLRATE)); }
        }

        [Display(Name = "NRATEAPPLIED")]
        public double? NRATEAPPLIED
        {
            get { return _NRATEAPPLIED; }
            set { SetValue(ref _NRATEAPPLIED, value, nameof(NRATEAPPLIED)); }
        }

        [Display(Name = "NNSDLRATEAPPLICABLE")]
        public double? NNSDLRATEAPPLICABLE
        {
            get { return _NNSDLRATEAPPLICABLE; }
            set { SetValue(ref _NNSDLRATEAPPLICABLE, value, nameof(NNSDLRATEAPPLICABLE)); }
        }

        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public long NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _NNSDLDPMTRANSACTIONNO, value, nameof(NNSDLDPMTRANSACTIONNO)); }
        }

        [Display(Name = "NFEESCODE")]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, nameof(NFEESCODE)); }
        }

        [Display(Name = "CROWID")]
        public string CROWID
        {
            get { return _CROWID; }
            set { SetValue(ref _CROWID, value, nameof(CROWID)); }
        }

        [Display(Name = "NMANUALRATE")]
        public double? NMANUALRATE
        {
            get { return _NMANUALRATE; }
            set { SetValue(ref _NMANUALRATE, value, nameof(NMANUALRATE)); }
        }

        /// <summary>
        /// FileName carries no Display attribute, unlike the amendment fields above, so it has no
        /// label metadata for anything reading Display names.
        /// </summary>
        private string _FileName;

        /// <summary>
        /// Get and Set the FileName
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, nameof(FileName)); }
        }
    }
}
