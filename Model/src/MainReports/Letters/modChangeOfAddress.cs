using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// One row of the change of address letter, holding current, old and new address lines for one
    /// client.
    /// </summary>
    public class modChangeOfAddress : Settings.modBase<modChangeOfAddress>
    {
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set
            {
                SetValue<int>(ref _INDEX, value, "INDEX"); //To check property change event.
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
        /// ADDRESS is a single string next to the separate lines; nothing here keeps it in step
        /// with them.
        /// </summary>
        [Display(Name = "address")]
        public string ADDRESS
        {
            get { return _ADDRESS; }
            set
            {
                SetValue<string>(ref _ADDRESS, value, "ADDRESS"); //To check property change event.
            }
        }
        /// <summary>
        /// The unsuffixed lines are separate from the OLD and NEW sets, so one row can carry three
        /// addresses at once.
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
        /// <summary>
        /// Only the new telephone number is held; there is no old one.
        /// </summary>
        [Display(Name = "cclienttelephonenonew")]
        public string CCLIENTTELEPHONENONEW
        {
            get { return _CCLIENTTELEPHONENONEW; }
            set
            {
                SetValue<string>(ref _CCLIENTTELEPHONENONEW, value, "CCLIENTTELEPHONENONEW"); //To check property change event.
            }
        }
        /// <summary>
        /// CCLIENTNAME1 is distinct from CCLIENTNAME and neither is derived from the other.
        /// </summary>
        [Display(Name = "cclientname1")]
        public string CCLIENTNAME1
        {
            get { return _CCLIENTNAME1; }
            set
            {
                SetValue<string>(ref _CCLIENTNAME1, value, "CCLIENTNAME1"); //To check property change event.
            }
        }
        /// <summary>
        /// Old lines 1 to 4 and the old pin code form one address; fill them together so the
        /// printed old address is complete.
        /// </summary>
        [Display(Name = "cclientaddress1old")]
        public string CCLIENTADDRESS1OLD
        {
            get { return _CCLIENTADDRESS1OLD; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS1OLD, value, "CCLIENTADDRESS1OLD"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress2old")]
        public string CCLIENTADDRESS2OLD
        {
            get { return _CCLIENTADDRESS2OLD; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS2OLD, value, "CCLIENTADDRESS2OLD"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress3old")]
        public string CCLIENTADDRESS3OLD
        {
            get { return _CCLIENTADDRESS3OLD; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS3OLD, value, "CCLIENTADDRESS3OLD"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress4old")]
        public string CCLIENTADDRESS4OLD
        {
            get { return _CCLIENTADDRESS4OLD; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS4OLD, value, "CCLIENTADDRESS4OLD"); //To check property change event.
            }
        }
        [Display(Name = "cclientpincodeold")]
        public string CCLIENTPINCODEOLD
        {
            get { return _CCLIENTPINCODEOLD; }
            set
            {
                SetValue<string>(ref _CCLIENTPINCODEOLD, value, "CCLIENTPINCODEOLD"); //To check property change event.
            }
        }
        /// <summary>
        /// The new lines mirror the old set one for one.
        /// </summary>
        [Display(Name = "cclientaddress1new")]
        public string CCLIENTADDRESS1NEW
        {
            get { return _CCLIENTADDRESS1NEW; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS1NEW, value, "CCLIENTADDRESS1NEW"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress2new")]
        public string CCLIENTADDRESS2NEW
        {
            get { return _CCLIENTADDRESS2NEW; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS2NEW, value, "CCLIENTADDRESS2NEW"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress3new")]
        public string CCLIENTADDRESS3NEW
        {
            get { return _CCLIENTADDRESS3NEW; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS3NEW, value, "CCLIENTADDRESS3NEW"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress4new")]
        public string CCLIENTADDRESS4NEW
        {
            get { return _CCLIENTADDRESS4NEW; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS4NEW, value, "CCLIENTADDRESS4NEW"); //To check property change event.
            }
        }
        [Display(Name = "cclientpincodenew")]
        public string CCLIENTPINCODENEW
        {
            get { return _CCLIENTPINCODENEW; }
            set
            {
                SetValue<string>(ref _CCLIENTPINCODENEW, value, "CCLIENTPINCODENEW"); //To check property change event.
            }
        }
        [Display(Name = "cemailaddressnew")]
        public string CEMAILADDRESSNEW
        {
            get { return _CEMAILADDRESSNEW; }
            set
            {
                SetValue<string>(ref _CEMAILADDRESSNEW, value, "CEMAILADDRESSNEW"); //To check property change event.
            }
        }
        /// <summary>
        /// Int, so a row with no firm number set reads 0, not null.
        /// </summary>
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set
            {
                SetValue<int>(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); //To check property change event.
            }
        }
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set
            {
                SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); //To check property change event.
            }
        }
        private int _INDEX;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _ADDRESS;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENONEW;
        private string _CCLIENTNAME1;
        private string _CCLIENTADDRESS1OLD;
        private string _CCLIENTADDRESS2OLD;
        private string _CCLIENTADDRESS3OLD;
        private string _CCLIENTADDRESS4OLD;
        private string _CCLIENTPINCODEOLD;
        private string _CCLIENTADDRESS1NEW;
        private string _CCLIENTADDRESS2NEW;
        private string _CCLIENTADDRESS3NEW;
        private string _CCLIENTADDRESS4NEW;
        private string _CCLIENTPINCODENEW;
        private string _CEMAILADDRESSNEW;
        private int _NFIRMNUMBER;
        private string _CBRANCHCODE;
    }
}
