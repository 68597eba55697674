using System;

namespace Model.Masters
{
  public  class modTransactionDetails  : Model.Settings.modBase <modTransactionDetails>
    {
        /// <summary>
        /// The range bounds are strings, so no date parsing happens here and nothing checks that
        /// FromDate precedes ToDate.
        /// </summary>
        private string _ToDate;
        public string FromDate
        {
            get { return _FromDate; }
            // The names passed are string literals rather than nameof, so renaming a property
            // leaves its literal unchanged.
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        public string ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }
        private string _FromDate;

        private string _ORD;
        public string ORD
        {
            get { return _ORD; }
            set { _ORD = value; }
        }

        private string _NFIRMNUMBER;
        public string NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { _NFIRMNUMBER = value; }
        }

        private string _CCLIENTNAME;
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { _CCLIENTNAME = value; }
        }

        private string _CCLIENTBOID;
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { _CCLIENTBOID = value; }
        }

        private string _NTRANSACTIONTYPE;
        public string NTRANSACTIONTYPE
        {
            get { return _NTRANSACTIONTYPE; }
            set { _NTRANSACTIONTYPE = value; }
        }

        private string _CTRANTYPEDESCRIPTION;
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { _CTRANTYPEDESCRIPTION = value; }
        }

        /// <summary>
        /// These are three independent quantities. Nothing keeps NQUANTITY equal to DRNQUANTITY or
        /// CRNQUANTITY, and each can be null separately from zero.
        /// </summary>
        private Nullable <int> _NQUANTITY;
        public Nullable <int> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { _NQUANTITY = value; }
        }

        private Nullable<int> _DRNQUANTITY;
        public Nullable <int> DRNQUANTITY
        {
            get { return _DRNQUANTITY; }
            set { _DRNQUANTITY = value; }
        }

        private Nullable <int> _CRNQUANTITY;
        public Nullable <int> CRNQUANTITY
        {
            get { return _CRNQUANTITY; }
            set { _CRNQUANTITY = value; }
        }

        private string _CNSDLDESCRIPTION;
        public string CNSDLDESCRIPTION
        {
            get { return _CNSDLDESCRIPTION; }
            set { _CNSDLDESCRIPTION = value; }
        }

        /// <summary>
        /// Identifiers like this are strings, so leading zeros survive and no numeric range
        /// applies.
        /// </summary>
        private string _NNSDLDPMTRANSACTIONNO;
        public string NNSDLDPMTRANSACTIONNO
        {
            get { return _NNSDLDPMTRANSACTIONNO; }
            set { _NNSDLDPMTRANSACTIONNO = value; }
        }

        /// <summary>
        /// The transaction date is a string as well, so sorting by it is textual rather than
        /// chronological unless the text format makes the two agree.
        /// </summary>
        private string _DTRANSACTIONDATE;
        public string DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { _DTRANSACTIONDATE = value; }
        }

        private string _CCOMPANYNAME;
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { _CCOMPANYNAME = value; }
        }

        private string _CISINCODE;
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { _CISINCODE = value; }
        }
    }
}
