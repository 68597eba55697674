/*
 * Carries one demat entry record as a property bag on the generic base class, closed over its own
 * type. Every setter stores its value directly and no getter computes anything, so the class keeps
 * no rules of its own.
 */
using System;

namespace Model.Masters
{
    public class moddematDetails  : Model.Settings.modBase<moddematDetails>
    {
        /// <summary>
        /// Dates are non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than
        /// null, and a caller that means "no date" has to test for that value.
        /// </summary>
        private DateTime _DENTRYDATE;
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { _DENTRYDATE = value; }
        }

        private string _CDRFNUMBER;
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { _CDRFNUMBER = value; }
        }

        private string _CDRNNUMBER;
        public string CDRNNUMBER
        {
            get { return _CDRNNUMBER; }
            set { _CDRNNUMBER = value; }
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
        /// Quantities are nullable, unlike the dates, so null here stays distinct from a count of
        /// zero.
        /// </summary>
        private Nullable<int> _NTOTALQUANTITY;
        public Nullable<int> NTOTALQUANTITY
        {
            get { return _NTOTALQUANTITY; }
            set { _NTOTALQUANTITY = value; }
        }

        private Nullable<int> _NNOOFCERTIFICATES;
        public Nullable<int> NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { _NNOOFCERTIFICATES = value; }
        }

        private DateTime _DDISPATCHDATE;
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { _DDISPATCHDATE = value; }
        }
    }
}
