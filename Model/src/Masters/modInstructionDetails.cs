using System;

namespace Model.Masters
{
    public class modInstructionDetails : Model.Settings.modBase<modInstructionDetails>
    {
        /// <summary>
        /// Backing field for Balance, declared apart from its property further down.
        /// </summary>
        private Nullable <int > _Balance;


        private DateTime _DISSUEDON;
        public DateTime DISSUEDON
        {
            get { return _DISSUEDON; }
            set { _DISSUEDON = value; }
        }


        private string _NBOOKNUMBER;
        public string NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { _NBOOKNUMBER = value; }
        }


        private string _NSTARTCHEQUENO;
        public string NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { _NSTARTCHEQUENO = value; }
        }

        private string _NTOTALCHEQUES;
        public string NTOTALCHEQUES
        {
            get { return _NTOTALCHEQUES; }
            set { _NTOTALCHEQUES = value; }
        }


        /// <summary>
        /// Independent of NTOTALCHEQUES, so setting one does not change the other.
        /// </summary>
        private string _NTOTALCHEQUES1;
        public string NTOTALCHEQUES1
        {
            get { return _NTOTALCHEQUES1; }
            set { _NTOTALCHEQUES1 = value; }
        }


        private string _CSLIPBOOKTAG;
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { _CSLIPBOOKTAG = value; }
        }

        private string _USED;
        public string USED
        {
            get { return _USED; }
            set { _USED = value; }
        }

        public Nullable<int> Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// Only this property's setter goes through the inherited SetValue; the rest assign their
        /// fields directly.
        /// </summary>
        private Nullable<int> _NSTOP;
        public Nullable<int> NSTOP
        {
            get { return _NSTOP; }
            set { SetValue(ref _NSTOP, value, "NSTOP"); }
        }
    }
}
