/*
 * Carries one row for a failed-instruction letter. The row holds client and branch identity, the
 * security's ISIN code and company name, a description, two settlement numbers and one rejection
 * code. It also holds the transaction date and quantity, and the client's postal address,
 * telephone and fax. Every property reads its private backing field and writes it through the
 * inherited SetValue, passing a name string, and the class names itself as modBase's type
 * argument. With no constructor, a new instance holds zero for the ints and null for the strings
 * and the date until a caller fills them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modFailedInstruction : modBase<modFailedInstruction>
    {
        /// <summary>
        /// The backing field is _NINDEX, but the property that exposes it is INDEX.
        /// </summary>
        private int _NINDEX;
        private string _CCLIENTBOID;
        private string _CBRANCHCODE;
        private string _CBRANCHNAME;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        private string _CNSDLDESCRIPTION;
        /// <summary>
        /// Two settlement numbers are kept side by side as strings: COTHERSETTLENO and
        /// CSETTLEMENTNO. Neither is parsed or compared here.
        /// </summary>
        private string _COTHERSETTLENO;
        private string _CSETTLEMENTNO;
        /// <summary>
        /// Only one rejection code field exists on this row.
        /// </summary>
        private string _CREJECTIONCODE1;
        /// <summary>
        /// Nullable, so a row with no transaction date holds null.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        /// <summary>
        /// An int, so quantities here are whole numbers. The internal rejection letter row uses
        /// double? for its quantity, so values moving between the two types need an explicit
        /// conversion.
        /// </summary>
        private int _NQUANTITY;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;

           /// <summary>
           /// Three spellings meet on this property. The Display name is "nindex", the property is
           /// INDEX, and the name passed to SetValue is "INDEX". Anything keyed on the Display name
           /// must use "nindex".
           /// </summary>
           [Display(Name = "nindex")]
        public int INDEX
        {
            get { return _NINDEX; }
            set { SetValue(ref _NINDEX, value, "INDEX"); }
        }

        [Display(Name = "cclientboid")]
           public string CCLIENTBOID
           {
               get { return _CCLIENTBOID; }
               set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");}
           }
        
        /// <summary>
        /// The branch code and branch name are held separately, and nothing here checks that they
        /// belong together.
        /// </summary>
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        
           [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        [Display(Name = "cnsdldescription")]
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { SetValue(ref _CNSDLDESCRIPTION, value, "CNSDLDESCRIPTION"); }
        }

        [Display(Name = "cothersettleno")]
        public string COTHERSETTLENO
        {
            get { return _COTHERSETTLENO; }
            set { SetValue(ref _COTHERSETTLENO, value, "COTHERSETTLENO"); }
        }

        [Display(Name = "csettlementno")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
        }

        [Display(Name = "crejectioncode1")]
        public string CREJECTIONCODE1
        {
            get { return _CREJECTIONCODE1; }
            set { SetValue(ref _CREJECTIONCODE1, value, "CREJECTIONCODE1"); }
        }

        [Display(Name = "dtransactiondate")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        [Display(Name = "nquantity")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// As in the other letter rows, the address is four independent strings that may each be
        /// null.
        /// </summary>
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        /// <summary>
        /// The pincode is a string, so leading zeros are preserved.
        /// </summary>
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        /// <summary>
        /// The fax number is the one contact field this row has that the dormant-letter row lacks.
        /// </summary>
        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }
    }
}
