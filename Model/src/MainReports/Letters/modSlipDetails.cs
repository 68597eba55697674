using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// One row of cheque slip book details for a client, shown in a report grid; property changes
    /// go through SetValue so bound views are notified.
    /// </summary>
    public class modSlipDetails : Settings.modBase<modSlipDetails>
    {
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set
            {
                // The name string passed to SetValue must match the property name exactly, or the
                // change notification names a property that does not exist.
                SetValue<int>(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); //To check property change event.
            }
        }
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); //To check property change event.
            }
        }
        [Display(Name = "nbooknumber")]
        public int NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set
            {
                SetValue<int>(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); //To check property change event.
            }
        }
        /// <summary>
        /// Held as int, so a cheque number with leading zeros loses them and must be padded again
        /// when printed.
        /// </summary>
        [Display(Name = "nstartchequeno")]
        public int NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set
            {
                SetValue<int>(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO"); //To check property change event.
            }
        }
        /// <summary>
        /// Together with NSTARTCHEQUENO this gives the range of a book, for example start 1001 and
        /// 25 cheques covers 1001 to 1025.
        /// </summary>
        [Display(Name = "ntotalcheques")]
        public int NTOTALCHEQUES
        {
            get { return _NTOTALCHEQUES; }
            set
            {
                SetValue<int>(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES"); //To check property change event.
            }
        }
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private int _NBOOKNUMBER;
        private int _NSTARTCHEQUENO;
        private int _NTOTALCHEQUES;

    }
}
