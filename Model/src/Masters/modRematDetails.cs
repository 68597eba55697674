using System;

namespace Model.Masters
{
    public class modRematDetails : Model.Settings.modBase<modRematDetails>
    {
        /// <summary>
        /// The entry date is a string here, while ENTRYDATE below is a DateTime. The two are
        /// separate fields, and setting one does not update the other.
        /// </summary>
        private string _DENTRYDATE;
        public string DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { _DENTRYDATE = value; }
        }
        private string _CRRFNUMBER;
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { _CRRFNUMBER = value; }
        }
        /// <summary>
        /// Stored as a long, so it reads 0 when unset rather than null.
        /// </summary>
        private long _NRRNNUMBER;
        public long NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { _NRRNNUMBER = value; }
        }
        private string _DECODE;

        public string DECODE
        {
            get { return _DECODE; }
            set { _DECODE = value; }
        }
        private string _CISINCODE;

        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { _CISINCODE = value; }
        }
        private string _ISINNAME;

        public string ISINNAME
        {
            get { return _ISINNAME; }
            set { _ISINNAME = value; }
        }
        /// <summary>
        /// Quantities are plain int, so an unset count reads as 0 and cannot be told apart from a
        /// real zero.
        /// </summary>
        private int _NTOTALQUANTITY;

        public int NTOTALQUANTITY
        {
            get { return _NTOTALQUANTITY; }
            set { _NTOTALQUANTITY = value; }
        }
        private int _NNOOFCERTIFICATES;

        public int NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { _NNOOFCERTIFICATES = value; }
        }
        private DateTime _ENTRYDATE;

        public DateTime ENTRYDATE
        {
            get { return _ENTRYDATE; }
            set { _ENTRYDATE = value; }
        }
        private string _MarketType;

        public string MarketType
        {
            get { return _MarketType; }
            set { _MarketType = value; }
        }
    }
}
