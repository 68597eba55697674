using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// One row for the online access activation notice: client identity, postal address, contact
    /// details and activation users and date.
    /// </summary>
    public class modActivateSpeed : Settings.modBase<modActivateSpeed>
    {
        /// <summary>
        /// INDEX is shown in the grid here, unlike modBankAddressChange where the same property is
        /// hidden.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set
            {
                SetValue<int>(ref _INDEX, value, "INDEX"); //To check property change event.
            }
        }
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set
            {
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
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME"); //To check property change event.
            }
        }
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); //To check property change event.
            }
        }
        /// <summary>
        /// The four address lines and the pin code are separate strings so each can be printed on
        /// its own line of the letter.
        /// </summary>
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); //To check property change event.
            }
        }
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set
            {
                SetValue<string>(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); //To check property change event.
            }
        }
        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set
            {
                SetValue<string>(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); //To check property change event.
            }
        }
        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set
            {
                SetValue<string>(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); //To check property change event.
            }
        }
        /// <summary>
        /// The two user fields are kept apart; both may be filled for one client.
        /// </summary>
        [Display(Name = "cspeedepassuser")]
        public string CSPEEDEPASSUSER
        {
            get { return _CSPEEDEPASSUSER; }
            set
            {
                SetValue<string>(ref _CSPEEDEPASSUSER, value, "CSPEEDEPASSUSER"); //To check property change event.
            }
        }
        [Display(Name = "cspeedescuser")]
        public string CSPEEDESCUSER
        {
            get { return _CSPEEDESCUSER; }
            set
            {
                SetValue<string>(ref _CSPEEDESCUSER, value, "CSPEEDESCUSER"); //To check property change event.
            }
        }
        /// <summary>
        /// Nullable so a client with no activation date yet can be held without a placeholder date.
        /// </summary>
        [Display(Name = "dspeedeactdate")]
        public DateTime? DSPEEDEACTDATE
        {
            get { return _DSPEEDEACTDATE; }
            set
            {
                SetValue<DateTime?>(ref _DSPEEDEACTDATE, value, "DSPEEDEACTDATE"); //To check property change event.
            }
        }
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set
            {
                SetValue<string>(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); //To check property change event.
            }
        }
        private int _INDEX;
        private int _NFIRMNUMBER;
        private string _CCLIENTBOID;
        private string _CBRANCHNAME;
        private string _CCLIENTNAME;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;
        private string _CSPEEDEPASSUSER;
        private string _CSPEEDESCUSER;
        private DateTime? _DSPEEDEACTDATE;
        private string _CEMAILADDRESS;
    }
}
